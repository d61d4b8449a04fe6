using UnityEngine;
public class setstart : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}


    void OnMouseDown()
    {
        // Needs a Collider for OnMouseDown and an object named "Main Camera" holding
        // NewBehaviourScript.
        GameObject.Find("Main Camera").GetComponent<NewBehaviourScript>().start = this.transform;
        print("hahahhahahhahahahahahhahahahhaha");
    }
}
