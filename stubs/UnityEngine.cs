// A plain stand-in for the Unity engine: only the members that src/ and example/Viewer.cs call.
using System;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
  public float x, y, z;
  public static Vector3 down = new Vector3(0, -1, 0);

  public Vector3(float x, float y, float z) {
    this.x = x;
    this.y = y;
    this.z = z;
  }

  public static Vector3 operator +(Vector3 a, Vector3 b) {
    return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
  }

  public static Vector3 operator *(Vector3 a, float d) {
    return new Vector3(a.x * d, a.y * d, a.z * d);
  }
}

public class Transform {
  public Vector3 position;
  public Vector3 eulerAngles;

  // Angles are summed per axis, exact here as each object turns about one axis only; the car
  // turns about its own position, so RotateAround leaves position as it is.
  public void Rotate(Vector3 angles) {
    eulerAngles += angles;
  }

  public void RotateAround(Vector3 point, Vector3 axis, float angle) {
    eulerAngles += axis * angle;
  }
}

public class GameObject {
  public Transform transform = new Transform();
}

public class MonoBehaviour {
  public Transform transform = new Transform();

  public void SendMessage(string methodName) {
    MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    if (method == null) {
      Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
      return;
    }
    method.Invoke(this, null);
  }
}

public static class Input {
  public static bool leftDown, leftUp;
  public static float mouseX;

  public static bool GetMouseButtonDown(int button) {
    return button == 0 && leftDown;
  }

  public static bool GetMouseButtonUp(int button) {
    return button == 0 && leftUp;
  }

  public static float GetAxis(string axisName) {
    return axisName == "Mouse X" ? mouseX : 0;
  }
}

public class ScriptableObject {
}

public class Texture2D {
}
