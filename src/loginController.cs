using UnityEngine;
using DG.Tweening;


/// <summary>
/// Persistent singleton for login requests.
/// </summary>
public class loginController : MonoBehaviour
{

    public static loginController instance = null;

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

    /// <summary>
    /// Reports success at once with no platform call, so the callback runs synchronously inside
    /// this call.
    /// </summary>
    public void reqLogin()
    {

        callback_loginSucc();

    }

    public void callback_loginSucc()
    {
    }
}
