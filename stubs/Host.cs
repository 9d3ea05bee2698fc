// Stands in for Unity, H3VR, BepInEx, HarmonyX and OtherLoader.
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
	public class Rigidbody { public bool isKinematic; }
	public class Collider { public Rigidbody attachedRigidbody; }
	public class Collision { public Collider collider; }
}

namespace FistVR
{
	public class FVRViveHand { }
	public class C4
	{
		public Rigidbody RootRigidbody = new();
		public FVRViveHand m_hand;
		public bool m_isArmed;
		public float cooldown;
		public virtual void Start() { }
		public virtual void OnCollisionEnter(Collision col) { }
		public virtual void BeginInteraction(FVRViveHand hand) => m_hand = hand;
		public void SetArmed(bool b) => m_isArmed = b;
		public void ForceBreakInteraction() => m_hand = null;
	}
	public static class FXM
	{
		public static List<C4> C4s = new();
		public static void RegisterC4(C4 c) => C4s.Add(c);
	}
}

namespace BepInEx
{
	public class BaseUnityPlugin
	{
		public Logging.ManualLogSource Logger = new();
		/// <summary>
		/// This stub runs the plugin's private Awake from its constructor, whereas Unity calls
		/// Awake itself on the component.
		/// </summary>
		public BaseUnityPlugin() => GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
	}
	public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class BepInDependency : Attribute { public BepInDependency(string guid, string version) { } }
}

namespace BepInEx.Logging
{
	public class ManualLogSource { }
}

namespace HarmonyLib
{
	/// <summary>
	/// This stub patches nothing, unlike HarmonyX, which applies every Harmony-annotated patch in
	/// the assembly.
	/// </summary>
	public class Harmony { public static Harmony CreateAndPatchAll(Assembly assembly, string id) => new(); }
}

namespace OtherLoader
{
	public class OtherLoader
	{
		public static List<string> DirectLoads = new();
		public static void RegisterDirectLoad(string path, string guid, string dependencies, string first, string any, string last) => DirectLoads.Add($"{path}/{any}");
	}
}
