// Does the Unity engine's part: sets the Inspector's fields and calls Start.
using System;
using System.Reflection;
using System.Threading;

var manager = new AdmobManager();
manager.adType = Enum.Parse<AdmobManager.AdType>(args[0]);
manager.unitId = args[1];
typeof(AdmobManager).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
Thread.Sleep(1000);
