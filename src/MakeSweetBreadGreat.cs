/*
 * A BepInEx plugin that registers its Harmony patches when it loads. A postfix on ObjectDB's Awake
 * then finds the "VikingCupcake" item prefab and overwrites its food values. No state is kept
 * between the two steps.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;
using static BepInEx.BepInDependency;
using static MakeSweetBreadGreat.MakeSweetBreadGreat;

namespace MakeSweetBreadGreat
{
    [BepInPlugin(pluginGuid, pluginName, pluginVersion)]
    public class MakeSweetBreadGreat : BaseUnityPlugin
    {
        const string modName = "MakeSweetBreadGreat";
        const string modVersion = "1.0.0";
        /// <summary>
        /// Yields "com.examplemodder.MakeSweetBreadGreat", the ID passed to BepInPlugin.
        /// </summary>
        const string pluginGuid = "com.examplemodder." + modName;
        const string pluginName = modName;
        const string pluginVersion = modVersion;

        private void Awake()
        {
            // Scans this class for Harmony attributes, which makes EditFoodParameters the patch
            // that gets applied.
            Harmony.CreateAndPatchAll(typeof(MakeSweetBreadGreat));
            Logger.LogInfo("MakeSweetBreadGreat has been loaded");
        }

        /// <summary>
        /// Postfix: runs after each ObjectDB.Awake call and receives that instance as __instance.
        /// </summary>
        [HarmonyPatch(typeof(ObjectDB), "Awake")]
        [HarmonyPostfix]
        public static void EditFoodParameters(ObjectDB __instance)
        {
            var sweetBread = __instance.GetItemPrefab("VikingCupcake");
            // If the prefab or its ItemDrop is missing, the method returns without changes.
            if (sweetBread != null)
            {
                var sweetBreadItem = sweetBread.GetComponent<ItemDrop>();
                if (sweetBreadItem != null)
                {

                    // Adjust food parameters here
                    sweetBreadItem.m_itemData.m_shared.m_food = 43f;
                    sweetBreadItem.m_itemData.m_shared.m_foodStamina = 43f;
                    sweetBreadItem.m_itemData.m_shared.m_foodEitr = 43f;
                    sweetBreadItem.m_itemData.m_shared.m_foodBurnTime = 1800f;
                    sweetBreadItem.m_itemData.m_shared.m_foodRegen = 4f;
                }
            }
        }
    }
}
