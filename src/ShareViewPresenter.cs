using UnityEngine;

/// <summary>
/// Opens the quit prompt's two game links.
/// </summary>
public class ShareViewPresenter : MonoBehaviour
{
    void Start()
    {
        GetComponent<ShareView>().OnSendMessage = GameMgr.Instance.HandEvent;
    }
}
