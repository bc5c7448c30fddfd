// Stands in for BepInEx and HarmonyX; CreateAndPatchAll hands on to Lib.Harmony, which patches.
#pragma warning disable CS9113
using HarmonyLib;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BepInDependency;

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected ManualLogSource Logger { get; } = new();
    }

    public class ManualLogSource
    {
        public void LogInfo(object data)
        {
            Console.WriteLine(data);
        }
    }
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Type type)
            {
                new Harmony(type.FullName).CreateClassProcessor(type).Patch();
            }
        }
    }
}
