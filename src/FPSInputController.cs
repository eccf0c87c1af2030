using UnityEngine;
using UnitySampleAssets.CrossPlatformInput;


//     ЭТУ ФУНКЦИЮ (скрипт) будет использовать та сущность на которую добавлен этот скрипт. 
//     SAME WAY -  this script will call related  componenet to needed object
[RequireComponent(typeof(FPSController))] 
public class FPSInputController : MonoBehaviour {

    // Declaring variables for other related components
    // defining: not only to assign them to needed Object , but also to setup them. 
    // Объявляем переменные для других необходимых компонентов, которые мы будем дёргать
    //  при этом, нам мало просто их ассоциировать(присвоить нужному объекту), но и необходимо их настроить. 
    private GunHanddle gunHanddle;
    private FPSController FPSmotor;
    private TouchScreenVal touchMove;
    private TouchScreenVal touchAim;
    private TouchScreenVal touchShoot;
    private TouchScreenVal touchZoom;

    /// TOUCH инициализация, итд
    public Touch touch;

    private static bool zoomplus;
    public static bool zoomactive = false;

    // Use this for initialization
    void Start () {
        // Statics keep their value across scene loads, so they are reset here.
        zoomactive = false;
        zoomplus = false;
        Application.targetFrameRate = 60;

        // Aim drag area: 22% of width and 20% of height in, 60% by 75% of the screen; on 1920x1080
        // that is x 422.4, y 216, 1152 by 810.
        touchAim  = new TouchScreenVal(new Rect(Screen.width * 0.22f, Screen.height * 0.2f, Screen.width * 0.6f , Screen.height * 0.75f)); 
    }

    private void Awake() {

        FPSmotor = GetComponent<FPSController>() ;  
        gunHanddle = GetComponent<GunHanddle>();
    }

    // Update is called once per frame
    void Update () {

       
        // Horizontal axis maps to x, Vertical to z; y stays zero.
        FPSmotor.Move(new Vector3(CrossPlatformInputManager.GetAxis("Horizontal"), 0 , CrossPlatformInputManager.GetAxis("Vertical")));
        if (GameManager.is_touch == false)
        {
            FPSmotor.Holdbreath(0.0f);

            Vector2 newDirection = touchAim.OnDragDirection(true);
            FPSmotor.Aim(newDirection);
        }  
    }

    public void Is_shooitng (bool is_shoot) {
       
            if (is_shoot)
            {
                // Machine gun is checked first, so if both weapons exist only it fires.
                if (GameObject.Find("MP5KA4"))
                {
                    GameObject.Find("MP5KA4").SendMessage("machineGunFire");
                }
                else if (GameObject.Find("RPG"))
                {
                    GameObject.Find("RPG").SendMessage("grenadeLauncherFIre");
                }
            }
    }
}
