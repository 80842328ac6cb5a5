using UnityEngine;

// The host's part: start the bridge as the game does at launch, then hand each argument to Module
// as the tag of a rewarded video watched to the end, as the SDK's callback does.
Module.InitAndroidCustomAPI();
foreach (string tag in args)
{
    Module.isAdShow(tag);
}
Debug.Log("score " + ScoreManager.Instance.Score);
