/*
 * Keeps the current animation state, which starts at CZEKAJ and can be read or set through the
 * StanAnimacji property with no checks, alongside a public speed-change factor of 2 by default.
 */
using UnityEngine;

public class AnimacjaDzikiego : MonoBehaviour
{
    public enum STAN_ANIMACJI { CZEKAJ, SPACER, BIEG, CZOLGANIE, SKOK};
    private STAN_ANIMACJI stanAnimacji = STAN_ANIMACJI.CZEKAJ;
    public STAN_ANIMACJI StanAnimacji {
        get { return stanAnimacji; }
        set { stanAnimacji = value; }
    }

    public float wspolczynnikZmianyPredkosci = 2.0f;

    public void PrzelaczAnimacje(float _constV) {

    }
}
