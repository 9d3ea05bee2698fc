/*
 * A C4 charge that starts armed and registered with FXM. A grab resets its cooldown and unfreezes
 * it, and it later sticks to surfaces it hits.
 */
using FistVR;
using UnityEngine;

namespace BELVEDOR
{
    public class BELVEDOR_GasCan:C4
    {
		public override void Start()
		{
			base.Start();
			this.SetArmed(true);
			FXM.RegisterC4(this);
		}

		public override void BeginInteraction(FVRViveHand hand)
		{
			base.BeginInteraction(hand);
			this.cooldown = 0f;
			this.RootRigidbody.isKinematic = false;
		}

		public override void OnCollisionEnter(Collision col)
		{
			base.OnCollisionEnter(col);
			// This only counts colliders without a rigidbody, such as static scenery, and only
			// when cooldown, which a grab resets to 0, exceeds 0.5.
			if (this.cooldown > 0.5f && col.collider.attachedRigidbody == null)
			{
				this.ForceBreakInteraction();
				this.RootRigidbody.isKinematic = true;
			}
		}
	}
}
