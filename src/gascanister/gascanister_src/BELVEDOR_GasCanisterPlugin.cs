/*
 * Sets up the plugin when it starts: it stores its logger in a static field, applies the
 * assembly's Harmony patches, and passes the plugin's own folder to OtherLoader's direct load
 * under the gascanister entry.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;

namespace BELVEDOR.GasCanister
{
    [BepInDependency("nrgill28.Sodalite", "1.7")]
    [BepInDependency("devyndamonster.OtherLoader", "1.0.2")]
    [BepInPlugin("h3vr.BELVEDOR.GasCanister", "BELVEDOR Gas Canister", "0.0.0.0")]
    public partial class GasCanisterPlugin : BaseUnityPlugin
    {
        internal new static ManualLogSource Logger;

        /// <summary>
        /// This is the folder holding the plugin DLL, so the loaded asset files must sit beside it.
        /// </summary>
        private static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        private void Awake()
        {
            // The static logger is set before LoadAssets, so patched code can log as soon as the
            // patches apply.
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "BELVEDOR.GasCanister");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BELVEDOR.GasCanister", "", "", "gascanister", "");
        }
    }
}
