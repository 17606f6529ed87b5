// A stand-in for Unity, with a floor at y = 0.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
        public static Vector3 zero => new();
        public static Vector3 forward => new(0, 0, 1);
        public float magnitude => Mathf.Sqrt(x * x + y * y + z * z);
        public Vector3 normalized => magnitude > 1e-5f ? this * (1 / magnitude) : zero;
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion Euler(float x, float y, float z) => new() { eulerAngles = new(x, (y % 360 + 360) % 360, z) };
        /// <summary>
        /// Rotates about y only and ignores x and z; Unity applies the full rotation.
        /// </summary>
        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            float angle = q.eulerAngles.y / Mathf.Rad2Deg, sin = MathF.Sin(angle), cos = MathF.Cos(angle);
            return new(v.x * cos + v.z * sin, v.y, v.z * cos - v.x * sin);
        }
    }

    public static class Mathf
    {
        public const float Rad2Deg = 180 / MathF.PI;
        public static float Sqrt(float f) => MathF.Sqrt(f);
        public static float Atan2(float y, float x) => MathF.Atan2(y, x);
        /// <summary>
        /// Ignores currentVelocity and moves a fixed fraction, deltaTime/smoothTime, of the
        /// shortest angle; Unity damps with that velocity.
        /// </summary>
        public static float SmoothDampAngle(float current, float target, ref float currentVelocity, float smoothTime)
        {
            float delta = ((target - current) % 360 + 540) % 360 - 180;
            return current + delta * Math.Min(1, Time.deltaTime / smoothTime);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Fixed here; in Unity it is the measured duration of the last frame.
        /// </summary>
        public static float deltaTime = 0.02f;
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new();
        /// <summary>
        /// An unknown axis gives 0 here, while Unity throws ArgumentException.
        /// </summary>
        public static float GetAxis(string name) => axes.GetValueOrDefault(name);
        public static void SetAxis(string name, float value) => axes[name] = value;
        public static void ResetInputAxes() => axes.Clear();
    }

    public enum CursorLockMode
    {
        None, Locked
    }

    public static class Cursor
    {
        public static CursorLockMode lockState;
        public static bool visible = true;
    }

    public class GameObject
    {
        readonly List<Component> components = new();
        public Transform transform = new();
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
            {
                component.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(component, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 eulerAngles => rotation.eulerAngles;
    }

    public class CharacterController : Component
    {
        public bool isGrounded;
        public void Move(Vector3 motion)
        {
            var position = transform.position + motion;
            isGrounded = position.y <= 0;
            position.y = MathF.Max(position.y, 0);
            transform.position = position;
        }
    }

    public class Animator : Component
    {
        readonly Dictionary<string, int> parameters = new();
        public void SetInteger(string name, int value) => parameters[name] = value;
        public int GetInteger(string name) => parameters.GetValueOrDefault(name);
    }
}
