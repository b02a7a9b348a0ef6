/*
 * Drives CarMain through Viewer: each test builds a fresh car, runs Frame lines and matches pieces
 * of the State text. Frame resets the static Input, so mouse words last one frame.
 */
using Xunit;

public class CarMainTests {

  [Fact]
  public void DoorsOpenAndCloseOnceEach() {
    CarMain car = Viewer.Build();
    Viewer.Frame(car, "OpenDoorFl OpenDoorFr OpenDoorRl OpenDoorRr OpenDoorFl");
    // The repeated OpenDoorFl leaves front-left at 90, so opening twice turns once.
    Assert.Contains(" doors 90 -90 90 -90 ", Viewer.State(car));
    Viewer.Frame(car, "CloseDoorFl CloseDoorFr CloseDoorRl CloseDoorRr CloseDoorFl");
    Assert.Contains(" doors 0 0 0 0 ", Viewer.State(car));
  }

  [Fact]
  public void WheelRunTogglesSpin() {
    CarMain car = Viewer.Build();
    Viewer.Frame(car, "WheelRun");
    Viewer.Frame(car, "");
    Assert.EndsWith(" wheels 4 4 4 4", Viewer.State(car));
    Viewer.Frame(car, "WheelRun");
    Viewer.Frame(car, "");
    // The second WheelRun stops the spin, so the wheels stay at 4.
    Assert.EndsWith(" wheels 4 4 4 4", Viewer.State(car));
  }

  [Fact]
  public void StepTurnsTurnTheCollider() {
    CarMain car = Viewer.Build();
    Viewer.Frame(car, "CarRotateLeft");
    Assert.StartsWith("car 0 collider -10 ", Viewer.State(car));
    Viewer.Frame(car, "CarRotateRight CarRotateRight");
    // From -10, two right steps reach 10: ten degrees each, with the car body unmoved.
    Assert.StartsWith("car 0 collider 10 ", Viewer.State(car));
  }

  [Fact]
  public void DragTurnsWhileLeftButtonHeld() {
    CarMain car = Viewer.Build();
    Viewer.Frame(car, "5");
    Assert.StartsWith("car 0 ", Viewer.State(car));
    Viewer.Frame(car, "down 5");
    Assert.StartsWith("car -5 ", Viewer.State(car));
    Viewer.Frame(car, "3");
    Assert.StartsWith("car -8 ", Viewer.State(car));
    Viewer.Frame(car, "up 2");
    Viewer.Frame(car, "4");
    // Held moves 5 and 3 give -8; "up 2" and "4" leave it, so a move on the release frame does not
    // turn the car.
    Assert.StartsWith("car -8 ", Viewer.State(car));
  }

  [Fact]
  public void AutoRotateTogglesTurning() {
    CarMain car = Viewer.Build();
    Viewer.Frame(car, "AutoRotate");
    Viewer.Frame(car, "");
    Assert.StartsWith("car -2 ", Viewer.State(car));
    Viewer.Frame(car, "AutoRotate");
    Viewer.Frame(car, "");
    Assert.StartsWith("car -2 ", Viewer.State(car));
  }
}
