/*
 * Chooses an animation state and a speed factor from the held movement keys and passes the state
 * to the Animator. The mover calls PrzelaczAnimacje each frame and then reads the factor back as
 * its speed.
 */
using UnityEngine;

public class AnimacjaDzikiego : MonoBehaviour
{
    public enum STAN_ANIMACJI
    {
        CZEKAJ, SPACER, BIEG, CZOLGANIE, SKOK
    }
    public float wspolczynnikZmianyPredkosci = 1.0f;
    Animator animator;
    STAN_ANIMACJI stanAnimacji;
    /// <summary>
    /// Each assignment sends the enum's integer value to "intStanAnimacji", so the enum order must
    /// match the Animator's transition conditions. It needs Start to have set the animator first.
    /// </summary>
    public STAN_ANIMACJI StanAnimacji {
        get { return stanAnimacji; }
        set
        {
            stanAnimacji = value;
            animator.SetInteger("intStanAnimacji", (int)stanAnimacji);
        }
    }
    void Start()
    {
        animator = GetComponent<Animator>();
    }

    /// <summary>
    /// Later checks override earlier ones, so crawl beats run and run beats walk. With _constV 2.5
    /// the factors are 2.5 for walk, 6.25 for run and 1.25 for crawl. If no axis is held, both
    /// state and factor stay as they were.
    /// </summary>
    public void PrzelaczAnimacje(float _constV)
    {
        if (Input.GetAxis("Spacer") != 0)
        {
            StanAnimacji = STAN_ANIMACJI.SPACER;
            wspolczynnikZmianyPredkosci = _constV;
        }
        if (Input.GetAxis("Bieg") != 0)
        {
            StanAnimacji = STAN_ANIMACJI.BIEG;
            wspolczynnikZmianyPredkosci = 2.5f * _constV;
        }
        if (Input.GetAxis("Czolgaj") != 0)
        {
            StanAnimacji = STAN_ANIMACJI.CZOLGANIE;
            wspolczynnikZmianyPredkosci = 0.5f * _constV;
        }
    }

    void Update()
    {
        
    }
}
