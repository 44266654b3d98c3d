/*
 * Spins its object about local Y each frame.
 */
using UnityEngine;



namespace CodeStage.AntiCheat.Examples
{
	[AddComponentMenu("")]
	public class ActRotatorExample : MonoBehaviour
	{
		[Range(1, 100)]
		public float speed = 5;

		void Update()
		{
			// speed is degrees per second, via deltaTime scaling.
			transform.Rotate(0, speed * Time.deltaTime, 0);
		}
	}
}
