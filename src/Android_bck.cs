using UnityEngine;
public class Android_bck : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))//监控安卓返回物理键
        {
            // Only on release of the back key; the Android activity's own back handling runs, so
            // the host app decides what back means.
            AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");//调用安卓的 UnityPlayer 
            AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
            jo.Call("onBackPressed");//调用安卓层的返回函数
        }
    }
}
