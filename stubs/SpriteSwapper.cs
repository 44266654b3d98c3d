// Stand-in for Ricimi's SpriteSwapper: swaps which of its button's two sprites shows.
using UnityEngine;

namespace Ricimi
{
	public class SpriteSwapper : MonoBehaviour
	{
		public bool swapped;

		public void SwapSprite() => this.swapped = !this.swapped;
	}
}
