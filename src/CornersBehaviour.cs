/*
 * Places eight small marker objects at the corners of a box collider and keeps them there. Start
 * builds a "Corners" container under this transform and fills Corners with inactive, rotated
 * instances of CornerPrefab. Every frame, Update repositions the markers from the collider's
 * current size and shows or hides them according to ShowCorners. Start must run before the first
 * Update, because PositionCorners reads every entry of Corners.
 */
using System.Reflection;
using UnityEngine;

//IMPORTANT THIS IS NOT THREADSAFE! RUN ONLY ON MAIN THREAD
[Obfuscation(Exclude = false)]
public class CornersBehaviour : MonoBehaviour
{
	[SerializeField]
	private GameObject CornerPrefab;

	public BoxCollider BoxCollider;
	private Transform[] Corners = new Transform[8];
	public bool ShowCorners = true;

	// Awake
	private void Awake()
	{
		// Only when no collider was assigned does it fall back to a BoxCollider on this same
		// object.
		if(BoxCollider == null)
		{
			BoxCollider = GetComponent<BoxCollider>();
		}
	}

	// Start
	private void Start()
    {
		// Entry i orients the marker stored at Corners[i], so this order and the order in
		// PositionCorners must change together.
		Quaternion[] rotations = new Quaternion[8];
		rotations[0] = Quaternion.Euler(0f, 0f, 0f);
		rotations[1] = Quaternion.Euler(0f, 90f, 0f);
		rotations[2] = Quaternion.Euler(90f, 0f, 0f);
		rotations[3] = Quaternion.Euler(180f, 0f, 0f);
		rotations[4] = Quaternion.Euler(0f, -90f, 0f);
		rotations[5] = Quaternion.Euler(0f, 180f, 0f);
		rotations[6] = Quaternion.Euler(90f, -90f, 0f);
		rotations[7] = Quaternion.Euler(90f, 180f, 0f);

		GameObject corners = InstantiationHelper.InstantiateCleanly("Corners", this.transform);

		for (int i = 0; i < 8; i++)
		{
			GameObject corner = InstantiationHelper.InstantiateCleanly(CornerPrefab, corners.transform);
			corner.transform.localRotation = rotations[i];
			corner.transform.localScale = new Vector3(0.02f, 0.02f, 0.02f);
			Corners[i] = corner.transform;
			corner.SetActive(false);
		}
	}

	// Update
	private void Update()
    {
		PositionCorners();
		SetCornersVisible(ShowCorners);
	}

	// PositionCorners
	private void PositionCorners()
	{
		// These are half extents, so the corners sit at plus or minus half the size around the
		// container's origin; a size of (2, 4, 6) puts them at (±1, ±2, ±3).
		float width = BoxCollider.size.x / 2.0f;
		float height = BoxCollider.size.y / 2.0f;
		float depth = BoxCollider.size.z / 2.0f; 

		// The index picks the signs: a 4 in the index gives +x, a 2 gives +y and a 1 gives +z, so
		// index 5 is (+x, -y, +z).
		Corners[0].localPosition = new Vector3( -width, -height, -depth );
		Corners[1].localPosition = new Vector3( -width, -height, depth );
		Corners[2].localPosition = new Vector3( -width, height, -depth );
		Corners[3].localPosition = new Vector3( -width, height, depth );
		Corners[4].localPosition = new Vector3( width, -height, -depth );
		Corners[5].localPosition = new Vector3( width, -height, depth );
		Corners[6].localPosition = new Vector3(width, height, -depth);
		Corners[7].localPosition = new Vector3(width, height, depth);
	}

	// SetCornersVisible
	private void SetCornersVisible(bool isVisible)
	{
		foreach(Transform corner in Corners)
		{
			corner.gameObject.SetActive(isVisible);
		}
	}
}
