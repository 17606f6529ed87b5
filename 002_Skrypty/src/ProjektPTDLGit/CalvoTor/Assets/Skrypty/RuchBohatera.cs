/*
 * Moves the character each frame through its CharacterController: camera-relative walking with a
 * smoothed turn, then a jump, then gravity. The ground flag read at the start of Update feeds all
 * three steps, and the walking speed comes back from AnimacjaDzikiego.
 */
using UnityEngine;

public class RuchBohatera : MonoBehaviour
{
    public float g = -9.8f;
    public float v = 2.5f; // 6.25f dla biegu, 2.5f dla spaceru, 1.25f dla czolgania
    public float wysSkoku = 2f;
    Vector3 wektorPredkosci = Vector3.zero;
    public CharacterController kontroler;
    public Transform kamera;

    bool fGrunt;
    public float wygladzenie = 0.1f;
    const float constV = 2.5f;
    float buforBiezacegoWygladzania;
    public void Skok()
    {
        if (fGrunt && Input.GetAxis("Jump") != 0) 
        {
            // This is the take-off speed that reaches height wysSkoku under gravity g: sqrt(-2 ×
            // -9.8 × 2) ≈ 6.26.
            wektorPredkosci.y = Mathf.Sqrt(-2f * g * wysSkoku);
            GetComponent<AnimacjaDzikiego>().StanAnimacji = AnimacjaDzikiego.STAN_ANIMACJI.SKOK;
        }
    }
    void Spadaj()
    {
        wektorPredkosci.y += g * Time.deltaTime;
        if (fGrunt && wektorPredkosci.y < 0) 
        {  
            // This keeps a small downward push while grounded, so fall speed does not build up.
            wektorPredkosci.y = -2f;
        }
        kontroler.Move(wektorPredkosci * Time.deltaTime);
    }
    void Ruch()
    {
        float os_x = Input.GetAxis("Horizontal");
        float os_z = Input.GetAxis("Vertical");

        // Normalizing stops diagonal input from moving faster. The threshold filters out the zero
        // vector left when no key is held.
        Vector3 wektor = new Vector3(os_x, 0f, os_z).normalized;

        if (wektor.magnitude >= 0.05f)
        {
            // Input right (x 1, z 0) gives 90°, which the camera yaw turns into "right of the
            // camera".
            float docelowyKat =  Mathf.Atan2(wektor.x, wektor.z) * Mathf.Rad2Deg + kamera.eulerAngles.y;
            // The buffer carries SmoothDampAngle's angular velocity between frames.
            float wygladzanyKat = Mathf.SmoothDampAngle(transform.eulerAngles.y, docelowyKat, ref buforBiezacegoWygladzania, wygladzenie);
            transform.rotation = Quaternion.Euler(0, wygladzanyKat, 0);

            // Movement follows the target angle rather than the smoothed one, so direction changes
            // at once while the body turns gradually.
            Vector3 kierunekRuchu = Quaternion.Euler(0, docelowyKat, 0) * Vector3.forward;

            kontroler.Move(kierunekRuchu.normalized * v * Time.deltaTime);
            if (GetComponent<AnimacjaDzikiego>().StanAnimacji== AnimacjaDzikiego.STAN_ANIMACJI.CZEKAJ)
            {
                GetComponent<AnimacjaDzikiego>().StanAnimacji = AnimacjaDzikiego.STAN_ANIMACJI.SPACER;
                GetComponent<AnimacjaDzikiego>().wspolczynnikZmianyPredkosci = constV;
            }

            GetComponent<AnimacjaDzikiego>().PrzelaczAnimacje(constV);
            // The speed chosen here takes effect on the next frame's Move.
            v = GetComponent<AnimacjaDzikiego>().wspolczynnikZmianyPredkosci;
        }
        else if (fGrunt)
        {
            GetComponent<AnimacjaDzikiego>().StanAnimacji = AnimacjaDzikiego.STAN_ANIMACJI.CZEKAJ;
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        Cursor.lockState= CursorLockMode.Locked;
        Cursor.visible= false;
        
    }

    // Update is called once per frame
    void Update()
    {
        fGrunt = kontroler.isGrounded;
        Ruch();
        Skok();
        Spadaj();
    }
}
