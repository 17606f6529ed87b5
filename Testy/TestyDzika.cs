/*
 * xUnit tests build the boar through Program, set chosen input axes to 1, step frames with Graj,
 * and check position, yaw, animation state, speed v and the cursor. Input and Cursor are static
 * and shared across tests, so Dzik clears the axes first.
 */
using UnityEngine;
using Xunit;
using static Program;
using Stan = AnimacjaDzikiego.STAN_ANIMACJI;

public class TestyDzika
{
    static GameObject Dzik(params string[] osie)
    {
        Input.ResetInputAxes();
        foreach (var os in osie)
        {
            Input.SetAxis(os, 1);
        }
        return ZbudujDzika();
    }

    static Stan StanDzika(GameObject dzik) => dzik.GetComponent<AnimacjaDzikiego>().StanAnimacji;

    [Fact]
    public void SpacerWzgledemKamery()
    {
        var dzik = Dzik("Vertical");
        dzik.GetComponent<RuchBohatera>().kamera.rotation = Quaternion.Euler(0, 90, 0);
        Graj(dzik, 50);
        // Fifty frames of 0.02 s make one second, and a yaw of 90 turns forward (0,0,1) into
        // (1,0,0), so the expected 2.5 lies along x.
        Assert.Equal(2.5f, dzik.transform.position.x, 0.01f);
        Assert.Equal(90, dzik.transform.eulerAngles.y, 0.1f);
        Assert.Equal((int)Stan.SPACER, dzik.GetComponent<Animator>().GetInteger("intStanAnimacji"));
    }

    [Fact]
    public void StoiBezOsi()
    {
        var dzik = Dzik();
        Graj(dzik, 50);
        Assert.Equal(Vector3.zero, dzik.transform.position);
        Assert.Equal(Stan.CZEKAJ, StanDzika(dzik));
    }

    [Theory]
    [InlineData("Bieg", Stan.BIEG, 6.25f)]
    [InlineData("Czolgaj", Stan.CZOLGANIE, 1.25f)]
    [InlineData("Spacer", Stan.SPACER, 2.5f)]
    public void Chody(string os, Stan stan, float v)
    {
        var dzik = Dzik("Horizontal", os);
        Graj(dzik, 2);
        Assert.Equal(stan, StanDzika(dzik));
        Assert.Equal(v, dzik.GetComponent<RuchBohatera>().v);
    }

    [Fact]
    public void SkokISpadanie()
    {
        var dzik = Dzik("Jump");
        Graj(dzik, 3);
        Assert.Equal(Stan.SKOK, StanDzika(dzik));
        Graj(dzik, 27);
        Assert.InRange(dzik.transform.position.y, 1.85f, 2f);
        Input.SetAxis("Jump", 0);
        Graj(dzik, 35);
        Assert.True(dzik.GetComponent<CharacterController>().isGrounded);
        // Assigning y in place compiles only because the stub's position is a field; in Unity it
        // is a property.
        dzik.transform.position.y = 1;
        Graj(dzik, 1);
        Assert.InRange(dzik.transform.position.y, 0.9f, 1);
    }

    [Fact]
    public void KursorPrzechwyconyNaStarcie()
    {
        // Cursor state is static, so it is first set to the opposite values to show that building
        // the boar changed it.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        Dzik();
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
        Assert.False(Cursor.visible);
    }
}
