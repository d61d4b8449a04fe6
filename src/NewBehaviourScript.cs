/*
 * Each frame, computes a navigation mesh path from start to target over all areas and draws its
 * corners with the LineRenderer on the line object. Clicked objects can reassign start and target,
 * and nothing is computed until both are set.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
	public NavMesh mesh;
	public NavMeshPath path;
	public Transform target;
    public Transform start;
    public Transform line;
    private LineRenderer _lineRenderer;
    public int shu;//折线点的个数

    RaycastHit hit1;
    RaycastHit hit2;
    Vector3 vec1 = new Vector3(3.1f,0,3.7f);//起点限定（地板范围）
    Vector3 vec2 = new Vector3(-4.5f,0,-4);//终点限定（地板范围）
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{

        path = new NavMeshPath();
        _lineRenderer = line.GetComponent<LineRenderer>();
        print("shu: "+shu);
        //算法执行
        if (start != null && target != null)
        {
            NavMesh.CalculatePath(start.position, target.position, NavMesh.AllAreas, path);
            Vector3[] corners = path.corners;
            // Resetting the count every frame drops stale points when the new path has fewer
            // corners.
            _lineRenderer.SetVertexCount(corners.Length);
            for (int i = 0; i < corners.Length; i++)
            {
                _lineRenderer.SetPosition(i, corners[i]);
            }
        }
    }
}
