/*
 * Routes the first touch to scene objects through SendMessage. A Began touch raycasts from the
 * camera, within distance and on the chosen layers, and sends OnTouchDown to the object it hits.
 * That object then receives OnTouchDrag while the touch moves and OnTouchUp when it ends or is
 * cancelled.
 */
using UnityEngine;

public class STouchSCamController : MonoBehaviour {
	
	private GameObject managedObject;
	
	public Camera cam;
	
	private Touch touch;
	
	private RaycastHit hit;
	private Ray ray;
	public  LayerMask layerMask;
	private int layerMaskVal;
	
	public int distance = 100;
	
	void Awake()
	{
		// With multi-touch off, Update reads only touch index 0.
		Input.multiTouchEnabled = false;
		layerMaskVal = layerMask.value;
	}
	
	
	// Use this for initialization
	void Start () {
		if(!cam)
			cam = Camera.main;
	}
	
	
	
	// Update is called once per frame
	void Update () {
		hit = new RaycastHit();
		if (Input.touchCount > 0)
		{
            touch = Input.GetTouch(0);
            // OnTouchUp goes to the object hit at Began; a Began that hits nothing clears it.
            if (touch.phase.Equals(TouchPhase.Ended) || touch.phase.Equals(TouchPhase.Canceled)) 
			{
                if (managedObject) 
					managedObject.SendMessage("OnTouchUp");
            }
			
			if(touch.phase.Equals(TouchPhase.Moved))
			{
                if (managedObject) 
					managedObject.SendMessage("OnTouchDrag");
			}else if (touch.phase.Equals(TouchPhase.Began)) {
				managedObject = null;
				ray = cam.ScreenPointToRay(touch.position);
                if (Physics.Raycast(ray, out hit, distance, layerMaskVal)) {
                    managedObject = hit.transform.gameObject;
                    managedObject.SendMessage("OnTouchDown");
                }
            } 
		}
	}
}
