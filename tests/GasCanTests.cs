/*
 * Checks that constructing the plugin adds a direct load ending in "/gascanister", and that a held
 * can with cooldown set is armed, registered with FXM, made kinematic and released on collision.
 */
using FistVR;

namespace BELVEDOR;

[TestClass]
public class GasCanTests
{
	[TestMethod]
	public void PluginRegistersBundle()
	{
		new GasCanister.GasCanisterPlugin();
		Assert.IsTrue(OtherLoader.OtherLoader.DirectLoads[^1].EndsWith("/gascanister"));
	}

	[TestMethod]
	public void ThrownCanSticksToWall()
	{
		var can = new BELVEDOR_GasCan();
		can.Start();
		can.BeginInteraction(new());
		can.cooldown = 1;
		can.OnCollisionEnter(new() { collider = new() });
		Assert.IsTrue(can.m_isArmed && FXM.C4s.Contains(can) && can.RootRigidbody.isKinematic && can.m_hand == null);
	}
}
