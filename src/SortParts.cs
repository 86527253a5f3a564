/*
 * Each unit waits one frame, then appends itself to a shared static list and uses the list's new
 * length as its number. It collects every transform in its own hierarchy, keeps those with a
 * SpriteRenderer, and adds its number to each one's sorting order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class SortParts : MonoBehaviour
{
    [NonSerialized]
    public static Array Units = new Array();
    public int index;
    public Array renderers;
    public Array transforms;

    public SortParts()
    {
        renderers = new Array();
        transforms = new Array();
    }

    public virtual IEnumerator Start()
    {
        yield return (object)null;
        Units.Add((object)this);
        // The count is taken after adding, so numbers start at 1; with two units already
        // registered this one gets 3, and a renderer at order 5 becomes 8.
        index = Units.length;
        getChildren(transform);
        getRenders();
        Sort();
    }

    public virtual void getChildren(Transform target)
    {
        // The parent is stored before its children, so the list runs depth-first from this object
        // down.
        transforms.Add((object)target);
        {
            IEnumerator enumerator = UnityRuntimeServices.GetEnumerator((object)target);
            while (enumerator.MoveNext())
            {
                var trans = (Transform)enumerator.Current;
                getChildren(trans);
                UnityRuntimeServices.Update(enumerator, (object)trans);
            }
        }
    }

    public virtual void getRenders()
    {
        {
            IEnumerator enumerator = UnityRuntimeServices.GetEnumerator((object)transforms);
            while (enumerator.MoveNext())
            {
                var trans = (Transform)enumerator.Current;
                var sr = (SpriteRenderer)trans.GetComponent(typeof(SpriteRenderer));
                UnityRuntimeServices.Update(enumerator, (object)trans);
                if (sr) renderers.Add((object)sr);
            }
        }
    }

    public virtual void Sort()
    {
        IEnumerator enumerator = UnityRuntimeServices.GetEnumerator((object)renderers);
        while (enumerator.MoveNext())
        {
            var sr = (SpriteRenderer)enumerator.Current;
            // The offset is added to the existing order, so the relative order of sprites within
            // one unit is kept.
            sr.sortingOrder = sr.sortingOrder+index;
            UnityRuntimeServices.Update(enumerator, (object)sr);
        }
    }

    public virtual void Main()
    {
    }
}
