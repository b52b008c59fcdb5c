/*
 * At startup, finds the other mod's damage-protection check by name and attaches a postfix that
 * clears a "protected" answer for any piece carrying a Ship component. Ships then take damage
 * again, while all other pieces keep their protection.
 */
using BepInEx;
using HarmonyLib;
using System;
using UnityEngine;

namespace FenneTro
{
    // The Structure Immunity mod is a required dependency, but its code is not
    // referenced, so a build/runtime mismatch can never be a hard failure. The
    // patch is applied by reflection at Awake and fails loud if that mod's API
    // moved.
    [BepInPlugin(Guid, "FenneTro", "1.0.0")]
    [BepInDependency(StructureImmunityGuid, BepInDependency.DependencyFlags.HardDependency)]
    public class FairBoats : BaseUnityPlugin
    {
        private const string Guid = "fenvovik.fairboats";
        private const string StructureImmunityGuid = "ValheimStructureImmunity";

        private void Awake()
        {
            // The "Type:Method" string is resolved at runtime, so this add-on needs no
            // compile-time reference to the other mod.
            var method = AccessTools.Method("ValheimStructureImmunity.Plugin:IsProtectedPiece");
            if (method == null)
            {
                // Fail loud, never silent: ships would just stay immune.
                Logger.LogError("ValheimStructureImmunity.Plugin.IsProtectedPiece not found " +
                                "(mod updated?). Ships stay immune.");
                return;
            }

            new Harmony(Guid).Patch(method,
                postfix: new HarmonyMethod(typeof(FairBoats), nameof(IsProtectedPiecePostfix)));
            Logger.LogInfo("Ships excluded from Structure Immunity damage protection.");
        }

        /// <summary>
        /// Harmony binds arguments by name, so wearNTear must match the patched method's parameter
        /// name. A false result, a null piece or a piece without a Ship keeps the original answer.
        /// </summary>
        private static void IsProtectedPiecePostfix(WearNTear wearNTear, ref bool __result)
        {
            if (__result && wearNTear != null && wearNTear.GetComponent<Ship>() != null)
                __result = false;
        }
    }
}
