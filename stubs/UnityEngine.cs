// Stand-in for the Unity engine: only the base class that AdmobManager needs.
namespace UnityEngine {
  public class MonoBehaviour { }
}
