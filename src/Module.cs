/*
 * Static bridge between game code and the SDKAssist Java class. It creates the AndroidCustomAPI
 * receiver, forwards reward tags to it, asks whether a reward ad is available, and tells the Java
 * side about show failure, show success and ad removal. InitAndroidCustomAPI must run before
 * isAdShow, or the static instance is still null. It also maps shop indexes to coin amounts.
 */
using System;
using UnityEngine;


class Module {
    public static void isAdShow(string adtype)
    {
        AndroidCustomAPI.instance.OnRewardCall(adtype);
        
    }
    public static void isAdShowFailed()
    { 
        Debug.Log("kyxFailed");
        // A Java object is built only to invoke a static method, and the using block releases its
        // JNI reference.
        using (AndroidJavaObject jo = new AndroidJavaObject("com.studio.shell.assist.SDKAssist"))
        {
            jo.CallStatic("showFailed");
        }
    }
    public static void InitAndroidCustomAPI()
    {
        // AddComponent runs Awake at once on this active object, so AndroidCustomAPI.instance is
        // set right after this line.
        var go = new GameObject("AndroidCustomAPI");
        go.AddComponent<AndroidCustomAPI>();
        GameObject.DontDestroyOnLoad(go);

        Debug.Log("xxz，AndroidCustomAPI");
    }

    public static void isAdShowWin()
    {
        Debug.Log("xxz, kyxShowWin");
        using (AndroidJavaObject jo = new AndroidJavaObject("com.studio.shell.assist.SDKAssist"))
        {
            jo.CallStatic("showWin");
        }

    }

    public static string getCoinPriceStr(int index)
    {
        string str = "";
        // Indexes 0 to 5 give labels such as 10000Coins, with no space. Other indexes give no
        // label text.
        switch (index)
        {
            case 0:
                str = 10000 + "Coins";
                break;
            case 1:
                str = 20000 + "Coins";
                break;
            case 2:
                str = 40000 + "Coins";
                break;
            case 3:
                str = 60000 + "Coins";
                break;
            case 4:
                str = 100000 + "Coins";
                break;
            case 5:
                str = 200000 + "Coins";
                break;

        }
        return str;
    }

    public static int getCoinPriceInt(int index)
    {

        int price = 0;
        // Indexes 1 to 6 map to 10000 through 200000, so index 3 gives 40000. Any other index
        // yields 0.
        switch (index)
        {
            case 1:
                price = 10000;
                break;
            case 2:
                price = 20000;
                break;
            case 3:
                price = 40000;
                break;
            case 4:
                price = 60000;
                break;
            case 5:
                price = 100000;
                break;
            case 6:
                price = 200000;
                break;
        }
        return price;
    }


    public static bool isRewardLoaded(string tag)
    {
        Debug.Log("xxz, isAvailable");
        // Off Android, it reports no reward without touching JNI.
        if (Application.platform != RuntimePlatform.Android)
        {
            return false;
        }

        // Turns off Unity's JNI helper debug logging before the call.
        AndroidJNIHelper.debug = false;
        using (AndroidJavaClass sdkAssist = new AndroidJavaClass("com.studio.shell.assist.SDKAssist"))
        {
            return sdkAssist.CallStatic<bool>("isIncentivizedAvailable", tag);
        }
    }

    public static void ThrowNull()
    {
        // Always throws.
        throw new NullReferenceException();
    }

    public static void isRemoveAds() {
        Debug.Log("xxz, RemoveAds");

     using (AndroidJavaObject jo = new AndroidJavaObject("com.studio.shell.assist.SDKAssist"))
     {
         jo.CallStatic("onNoAd");
     }
    }
    }
