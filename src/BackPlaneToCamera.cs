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
                 // A copy of the position is edited and written back, since changing a field of
                 // the returned Vector3 alone would not move the object.
                 var position = transform.position;
                 position.x = Target.position.x;
                 transform.position = position;
            }
            if (y)
            {
                 var position = transform.position;
                 position.y = Target.position.y;
                 transform.position = position;
            }
        }
    }

    public virtual void Main()
    {
    }
}
