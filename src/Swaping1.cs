using UnityEngine;

public class Swaping1 : MonoBehaviour {

	public Vector2 startPos;
	public float minSwipeDist;
	public float UpSwape;
	public float DownSwape;
	public float LeftSwape;
	public float RightSwape;
	/// <summary>
	/// -1 means no touch is being tracked.
	/// </summary>
	int swipeFingerId=-1;
	// Use this for initialization
	void Start () {
		
	}
	public void swipe()
	{
		for (int i = 0; i < Input.touchCount; ++i)
		{
			Touch t = Input.touches[i];

			switch (t.phase)
			{
			// Record initial touch position.
			case TouchPhase.Began:
				
					// Only the first touch to begin is tracked until its swipe completes.
					if (swipeFingerId == -1)
					{
					swipeFingerId = t.fingerId;
					startPos = t.position;
					}
				break;

				// Determine direction by comparing the current touch position with the initial one.
				case TouchPhase.Moved:
				if (t.fingerId != swipeFingerId)
				{

					break;
				}
				Vector2 dist = t.position - startPos;
				// The axis with the larger movement decides vertical versus horizontal.
				if (Mathf.Abs(dist.x) < Mathf.Abs(dist.y))
				{
					
					// Movement past minSwipeDist in either direction counts as a swipe and frees
					// tracking for the next touch.
					if (t.position.y - startPos.y > minSwipeDist)
					{
						
						swipeFingerId = -1;
					}
					else if (t.position.y - startPos.y < -minSwipeDist)
					{
						swipeFingerId = -1;

					}
                    
				}
				else 
				{
					
					if (t.position.x - startPos.x < -minSwipeDist)
					{
						swipeFingerId = -1;
					}
					else if (t.position.x - startPos.x > minSwipeDist)
					{
						swipeFingerId = -1;

					}
                    
				}

				
					break;

			// A lifted touch frees tracking for the next touch.
			case TouchPhase.Ended:
			case TouchPhase.Canceled:
				if (t.fingerId == swipeFingerId)
				{
					swipeFingerId = -1;
				}
				break;

			}
		}

	}
	// Update is called once per frame
	void Update () {
		swipe ();
	}
}
