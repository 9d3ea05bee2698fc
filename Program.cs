// Does BepInEx's part: creates the plugin.
new BELVEDOR.GasCanister.GasCanisterPlugin();
// The constructor has already run Awake, so the bundle load is recorded here.
Console.WriteLine(OtherLoader.OtherLoader.DirectLoads[0]);
