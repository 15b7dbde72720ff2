using UnityEngine;
using DG.Tweening;

namespace ETModel
{
    /// <summary>
    /// Persistent singleton for more-games requests. Both request methods have empty bodies.
    /// </summary>
    public class moregameController : MonoBehaviour
    {

        public static moregameController instance = null;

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

        public void moregameInUnity()
        {
        }

        public void reqIsShowMoreGame()
        {
        }
    }
}
