// Replacement for the Rewired input library: the system player's buttons.
using System.Collections.Generic;

namespace Rewired {
	public static class ReInput {
		public static readonly PlayerHelper players = new();
	}

	public class PlayerHelper {
		public readonly Player SystemPlayer = new();
	}

	public class Player {
		HashSet<string> held = new(), heldBefore = new();

		// Names the actions held in the coming frame.
		public void Press(params string[] actions) {
			heldBefore = held;
			held = new HashSet<string>(actions);
		}

		public bool GetButton(string action) => held.Contains(action);

		public bool GetButtonDown(string action) => held.Contains(action) && !heldBefore.Contains(action);
	}
}
