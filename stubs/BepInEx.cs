// Stand-in for the BepInEx mod loader: the plug-in attributes and a base plug-in that logs to the console.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency = 1 }

        public BepInDependency(string guid, DependencyFlags flags) { }
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
        protected Logger Logger { get; } = new Logger();
    }

    public class Logger
    {
        public void LogInfo(object data) => Console.WriteLine("[Info] " + data);

        public void LogError(object data) => Console.WriteLine("[Error] " + data);
    }
}
