/*
 * Builds a game object with Animator, AnimacjaDzikiego, RuchBohatera and CharacterController,
 * sends Start once, and then sends Update once per frame. Main sets input axes from name=value
 * arguments and prints position, yaw and animation state after every ten of fifty frames.
 */
using System;
using UnityEngine;

public static class Program
{
    public static GameObject ZbudujDzika()
    {
        var dzik = new GameObject();
        dzik.AddComponent<Animator>();
        dzik.AddComponent<AnimacjaDzikiego>();
        var ruch = dzik.AddComponent<RuchBohatera>();
        ruch.kontroler = dzik.AddComponent<CharacterController>();
        ruch.kamera = new GameObject().transform;
        dzik.SendMessage("Start");
        return dzik;
    }

    public static void Graj(GameObject dzik, int klatki)
    {
        for (int klatka = 0; klatka < klatki; klatka++)
        {
            // Components receive Update in the order they were added, so AnimacjaDzikiego runs
            // before RuchBohatera in each frame.
            dzik.SendMessage("Update");
        }
    }

    static void Main(string[] args)
    {
        var dzik = ZbudujDzika();
        Console.WriteLine($"Kursor: {Cursor.lockState}, widoczny: {Cursor.visible}");
        foreach (var os in args)
        {
            var czesci = os.Split('=');
            // A bare name such as Jump sets its axis to 1.
            Input.SetAxis(czesci[0], czesci.Length > 1 ? float.Parse(czesci[1]) : 1);
        }
        for (int klatka = 10; klatka <= 50; klatka += 10)
        {
            Graj(dzik, 10);
            Console.WriteLine($"{klatka}: {dzik.transform.position} {dzik.transform.eulerAngles.y:F0} {dzik.GetComponent<AnimacjaDzikiego>().StanAnimacji}");
        }
    }
}
