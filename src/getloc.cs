/*
 * Parses position and heading strings passed to locx, locz and roty into whole numbers, and
 * applies them to this object every frame at a fixed height of 1.5.
 */
using UnityEngine;

public class getloc : MonoBehaviour
{
    int loc_x;
    int loc_z;
    int rot_y;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        gameObject.transform.position = new Vector3(loc_x, 1.5f ,loc_z );
        transform.rotation = Quaternion.Euler(0f,rot_y,0f);
    }
    void locx(string str)
    {
        loc_x = int.Parse(str);
    }
    void locz(string str)
    {
        loc_z = int.Parse(str);
    }
    void roty(string str)
    {
        // The heading is mirrored and offset, so an input of 90 gives -90 + 81 = -9 degrees.
        rot_y = -int.Parse(str) + 81;
    }
}
