using System;
using UnityEngine;

/// <summary>
/// Does the engine's part for the car viewer: builds the car's objects, sends Start, and runs a frame
/// per line of standard input, its words the left button ("down", "up"), the mouse's move along X (a
/// number) and button clicks sent to the car by name (any other word).
/// </summary>
public class Viewer {

  public static CarMain Build() {
    CarMain car = new CarMain();
    car.doorFl = new GameObject();
    car.doorFr = new GameObject();
    car.doorRl = new GameObject();
    car.doorRr = new GameObject();
    car.SEDAN_COLLIDER = new GameObject();
    car.FL_PARENT = new GameObject();
    car.FR_PARENT = new GameObject();
    car.RL_PARENT = new GameObject();
    car.RR_PARENT = new GameObject();
    car.SendMessage("Start");
    return car;
  }

  public static void Frame(CarMain car, string line) {
    Input.leftDown = false;
    Input.leftUp = false;
    Input.mouseX = 0;
    foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries)) {
      float move;
      if (word == "down") {
        Input.leftDown = true;
      } else if (word == "up") {
        Input.leftUp = true;
      } else if (float.TryParse(word, out move)) {
        Input.mouseX += move;
      } else {
        car.SendMessage(word);
      }
    }
    car.SendMessage("Update");
  }

  public static string State(CarMain car) {
    return $"car {car.transform.eulerAngles.y} collider {car.SEDAN_COLLIDER.transform.eulerAngles.y}"
      + $" doors {car.doorFl.transform.eulerAngles.y} {car.doorFr.transform.eulerAngles.y}"
      + $" {car.doorRl.transform.eulerAngles.y} {car.doorRr.transform.eulerAngles.y}"
      + $" wheels {car.FL_PARENT.transform.eulerAngles.x} {car.FR_PARENT.transform.eulerAngles.x}"
      + $" {car.RL_PARENT.transform.eulerAngles.x} {car.RR_PARENT.transform.eulerAngles.x}";
  }

  public static void Main() {
    CarMain car = Build();
    string line;
    while ((line = Console.ReadLine()) != null) {
      Frame(car, line);
      Console.WriteLine(State(car));
    }
  }
}
