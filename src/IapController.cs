using ETModel;
using UnityEngine;
using DG.Tweening;


/// <summary>
/// Persistent singleton that receives purchase results from native code. Only the ad-removal
/// success path has any effect here.
/// </summary>
public class iapController : MonoBehaviour
{
    public static iapController instance = null;

    // Use this for initialization
    private void Awake()
    {
        //Check if instance already exists
        if (instance == null)

            //if not, set instance to this
            instance = this;

        //If instance already exists and it's not this:
        else if (instance != this)

            //Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of this controller.
            Destroy(gameObject);

        //Sets this to not be destroyed when reloading scene
        DontDestroyOnLoad(gameObject);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    private void provideContentFailed(string s)
    {
        // Logs the failure string sent from the iOS side.
        Debug.Log("[MsgFrom ios] provideContentFailed : " + s);
    }

    private void ProvideContent(string s)
    {


    }

    public void request_iapRemoveADS()
    {
    }

    /// <summary>
    /// Stores the purchase before reporting it, so umengController.instance must already exist. The
    /// reported amount is 6 under the key ADRemoved.
    /// </summary>
    public void callback_iapRemoveADS_success()
    {
        DataController.inst.removeADSBuyed();
        umengController.instance.Pay(600, "ADRemoved");
    }

    public void callback_iapRemoveADS_fail()
    {
    }
}
