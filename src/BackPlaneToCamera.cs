/*
 * Each frame, copies the target's world X and/or Y onto this object's position, leaving Z and any
 * unselected axis unchanged, and does nothing while no target is assigned.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BackPlaneToCamera : MonoBehaviour
{
    public Transform Target;
    public bool x;
    public bool y;

    public BackPlaneToCamera()
    {
        // Defaults to following Y only.
        y = true;
    }

    public virtual void Update()
    {
        if (Target)
        {
            if (x)
            {
                 var temp0 = Target.position.x;
                 // A copy of the position is edited and written back, since changing a field of
                 // the returned Vector3 alone would not move the object.
                 var temp1 = transform.position;
                 var temp2 = (float)(temp1.x = temp0);
                 Vector3 temp3;
                 transform.position = (Vector3)(temp3 = temp1);
            }
            if (y)
            {
                 var temp4 = Target.position.y;
                 var temp5 = transform.position;
                 var temp6 = (float)(temp5.y = temp4);
                 Vector3 temp7;
                 transform.position = (Vector3)(temp7 = temp5);
            }
        }
    }

    public virtual void Main()
    {
    }
}
