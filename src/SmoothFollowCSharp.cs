using UnityEngine;
 
[AddComponentMenu ("Camera-Control/Smooth Follow")]
 
public class SmoothFollowCSharp : MonoBehaviour {
 
	// The target we are following
	public Transform target;
	
	// The distance in the x-z plane to the target
	public float distance = 10.0f;
	// the height we want the camera to be above the target
	public float height = 5.0f;
	public float heightOffset;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	public float rotationOffset;
	public float verticalClockRotation;
	public float horizontalClockRotation;
	
	private Vector3 velocity = Vector3.zero;
	private float time = 0.5f;
	public float oldRotationOffset;
	
	public float oldHeightOffset;
	public float oldHeight;
	public float oldDistance;
	public float oldRotationDamping;
	public float oldHeightDamping;
	private float cVel;
	public bool rotateNow;
	 /// <summary>
	 /// Snapshots the inspector values so Reset can put them back after other code changes the
	 /// offsets or damping at runtime.
	 /// </summary>
	 void Start()
	{
		oldRotationOffset=rotationOffset;
		oldHeightOffset = heightOffset;
		oldHeight = height;
		oldDistance = distance;
		oldRotationDamping = rotationDamping;
		oldHeightDamping = heightDamping;
	}
	public void Reset()
	{
		
		rotationOffset = oldRotationOffset;
		heightOffset = oldHeightOffset;
		height = oldHeight;
		distance = oldDistance;
		rotationDamping = oldRotationDamping;
		heightDamping = oldHeightDamping;
	}
	void  LateUpdate (){
		if (!target)
			return;
			
		// Calculate the current rotation angles
		
		var wantedRotationAngle = 0f;
		
		var wantedHeight = 0f;
		
		
		var currentRotationAngle = 0f;
		
		var currentHeight = 0f;

			wantedRotationAngle = target.eulerAngles.y+(rotationOffset);

			wantedHeight = target.position.y + height;

			currentRotationAngle = transform.eulerAngles.y;
			currentHeight = transform.position.y;

		// SmoothDampAngle handles the wrap at 360 so the camera turns the short way; cVel carries
		// the turn speed between frames, and the smoothing time stays fixed at 0.5 s.
		currentRotationAngle = Mathf.SmoothDampAngle(transform.eulerAngles.y, wantedRotationAngle, ref cVel, time);
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
	
		// Convert the angle into a rotation
		var currentRotation1 = Quaternion.Euler (0, currentRotationAngle, 0);

		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target, at the damped height
			transform.position = target.position;
			// Backs off from the target along the damped yaw: with yaw 0 and distance 10, the
			// camera sits 10 units toward -z.
			var calculatedPos = (transform.position - currentRotation1 * Vector3.forward * distance);
			// The y is replaced after the offset so the height is the damped value, not the
			// target's.
			calculatedPos.y=currentHeight;
		transform.position = calculatedPos;

		// The look point is shifted by verticalClockRotation on x and horizontalClockRotation on
		// y.
		transform.LookAt(new Vector3(target.position.x+verticalClockRotation,target.position.y+horizontalClockRotation,(target.position.z)));
	}
}
