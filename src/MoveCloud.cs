/*
 * Moves the object each frame along moveDir and wraps its local x between -moveSpan and +moveSpan.
 * Start randomises the x speed once per instance.
 */
using System;
using UnityEngine;

[Serializable]
public partial class MoveCloud : MonoBehaviour
{
	public void Start()
	{
		// Adds 0 to random to x.
		this.moveDir.x += UnityEngine.Random.Range(0f, this.random);
	}

	public void Update()
	{
		this.transform.Translate(this.moveDir * Time.deltaTime * this.moveSpeed);
		// Past the left edge, jump to the right (span 10: x -10.2 becomes 10).
		if (!(this.transform.localPosition.x >= -this.moveSpan))
		{
			Vector3 vector = this.transform.localPosition;
			vector.x = this.moveSpan;
			this.transform.localPosition = vector;
		}
		// Mirror case: past the right edge, jump to the left.
		if (!(this.transform.localPosition.x <= this.moveSpan))
		{
			Vector3 vector = this.transform.localPosition;
			vector.x = -this.moveSpan;
			this.transform.localPosition = vector;
		}
	}

	public Vector3 moveDir;

	public float moveSpeed, moveSpan, random;
}
