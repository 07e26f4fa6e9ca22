/*
 * Moves a UI element horizontally once in Awake, based on Device.UIRange, and then removes this
 * component.
 */
using UnityEngine;

public class UIFloatingElement : MonoBehaviour {
    public enum UIFloatType
    {
        Relative,
        Proportional
    }

    public enum UIFloatSide
    {
        Left,
        Right
    }

    public Camera cam;
    public UIFloatingElement.UIFloatSide side;
    public UIFloatingElement.UIFloatType type;
    private float designLimit = 1.7777f;
	
    void Awake()
    {
        AdjustPosition();
    }

    public void AdjustPosition()
    {
        Vector3 pos = transform.localPosition;
        if (cam == null)
        {
            cam = Camera.main;
        }
        if (type == UIFloatType.Relative)
		{
		  float direction = (side == UIFloatSide.Left) ? -1 : 1;
	    float deltaPos = Device.UIRange * direction;
	    // Example: for the Right side with UIRange 2 and orthographicSize 5, x moves by (-1.7777 +
	    // 2) * 5, about 1.11.
	    pos.x = transform.localPosition.x + (-designLimit * direction + deltaPos) * cam.orthographicSize;
        }
        else
		{
		  // Scales x by UIRange / designLimit, so when the two are equal, x is unchanged.
		  pos.x = transform.localPosition.x / designLimit * Device.UIRange;
        }
        transform.localPosition = pos;
        Object.Destroy(this);
    }
}
