/*
 * Each frame, moves the object toward a transform picked at random from target, turning it to face
 * that transform.
 */
using UnityEngine;

public class randomtrans : MonoBehaviour
{
		public Transform[] target;
		public bool isMoving;
		private Transform newTarget;
		public float speed = 5f;

		void Start ()
		{
	
		}

		// Update is called once per frame
		void Update ()
		{
				if (!isMoving) {
						newTarget = target [Random.Range (0, target.Length)];
						isMoving = true;
				}	
			
				transform.position = Vector3.MoveTowards (transform.position, newTarget.position, speed * Time.deltaTime);
				transform.LookAt (newTarget);
				// MoveTowards never overshoots, so the position ends up exactly equal, which
				// triggers a new pick.
				if (transform.position == newTarget.position) {
						isMoving = false;
				}
		}

}
