/*
 * Grants in-game rewards when an ad-reward tag arrives, living on one GameObject that persists
 * across scene loads. Module.isAdShow calls OnRewardCall through the static instance.
 */
using UnityEngine;


public class AndroidCustomAPI : MonoBehaviour {
    //声明静态的本对象变量
    public static AndroidCustomAPI instance;

    void Awake()
    {
        // The most recent Awake wins, because each new instance overwrites this static reference.
        instance = this;

        //初始化该类的gameObject
        this.gameObject.name = this.GetType().ToString();
        DontDestroyOnLoad(this);

    }

    //该方法对应插件中的OnRewardCallback函数，其中adtype为返回激励视频观看完成的类型标识，不同标识给于不同的奖励。
    public void OnRewardCall(string adtype)
    {
        Debug.Log("xxz, AndroidCustomAPI.OnRewardCallback(), adtype is "+adtype);

        // Only FreePoints gives a reward here (500 points). The other tags only log. Matching is
        // exact and case-sensitive, and a null adtype throws at Equals.
        if(adtype.Equals("FreePoints")){
            Debug.Log("Text1");
            ScoreManager.Instance.AddScore(500);
            
        }

        if(adtype.Equals("revive")){
            Debug.Log("Text2");
        }

        if(adtype.Equals("UNLOCK")){
            Debug.Log("Text3");
        }

        if(adtype.Equals("ONEMORE")){
            Debug.Log("Text4");
        }

        if(adtype.Equals("KEEP")){
            Debug.Log("Text5");
        }

        if(adtype.Equals("OPTIONS")){
            Debug.Log("Text6");
        }

        if(adtype.Equals("SHOP")){
            Debug.Log("Text7");
        }

        if(adtype.Equals("SKIP")){
        Debug.Log("Text8");
        }
    }

    public void OnTestCall(string str)
    {
    }

}
