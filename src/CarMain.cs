/*
 * Drives a car model: every frame it can spin the four wheel pivots, turn the whole object in
 * place, and let a left-mouse drag rotate it by horizontal mouse movement. Public methods switch
 * wheel spin and auto-rotation on or off, turn the separate collider object, and open or close
 * each door. Each door's private flag tracks its state so that repeated open or close calls leave
 * its angle unchanged.
 */
using UnityEngine;

public class CarMain : MonoBehaviour {

  public GameObject doorFl;
  public GameObject doorFr;
  public GameObject doorRl;
  public GameObject doorRr;

  private bool door_fl_open;
  private bool door_fr_open;
  private bool door_rl_open;
  private bool door_rr_open;
  public bool auto_rotate;

  public GameObject SEDAN_COLLIDER;

  public GameObject FL_PARENT;
  public GameObject FR_PARENT;
  public GameObject RL_PARENT;
  public GameObject RR_PARENT;

  public float rotateSpeed = 1f;
  private bool isRotating;
  public bool wheel_run;

  // Use this for initialization
  void Start () {
  }
	
	// Update is called once per frame
	void Update () {
    if (wheel_run) {
      // Adds 2 degrees per frame about each pivot's local X axis, so the spin speed follows the
      // frame rate.
      FL_PARENT.transform.Rotate(new Vector3(1, 0, 0) * 2);
      FR_PARENT.transform.Rotate(new Vector3(1, 0, 0) * 2);
      RL_PARENT.transform.Rotate(new Vector3(1, 0, 0) * 2);
      RR_PARENT.transform.Rotate(new Vector3(1, 0, 0) * 2);
    }
    if (auto_rotate) {
      // Rotating around its own position turns the object in place by rotateSpeed degrees each
      // frame.
      transform.RotateAround(transform.position, Vector3.down, rotateSpeed);
    }
    
    RotateView();
  }

  public void AutoRotate()
  {
    // Same as negating the flag, so each call switches auto-rotation on or off.
    auto_rotate = auto_rotate ? false : true;
  }

  public void WheelRun()
  {
    wheel_run = wheel_run ? false : true;
  }

  public void CarRotateLeft() {
    // Turns SEDAN_COLLIDER, not this object, by 10 degrees per call.
    SEDAN_COLLIDER.transform.Rotate(new Vector3(0, -10, 0));
    
  }

  public void CarRotateRight() {
    SEDAN_COLLIDER.transform.Rotate(new Vector3(0, 10, 0));
  }

  
  public void OpenDoorFl() {
    // The guard stops a second call from turning the door a further 90 degrees while it is already
    // open.
    if (door_fl_open) {
      return;
    }
    door_fl_open = true;
    doorFl.transform.Rotate(new Vector3(0, 90, 0));
  }
  public void CloseDoorFl() {
    if (!door_fl_open) {
      return;
    }
    door_fl_open = false;
    doorFl.transform.Rotate(new Vector3(0, -90, 0));
  }

  public void OpenDoorFr() {
    if (door_fr_open) {
      return;
    }
    door_fr_open = true;
    // Right-side doors open with -90 and close with +90, mirroring the left-side doors.
    doorFr.transform.Rotate(new Vector3(0, -90, 0));
  }
  public void CloseDoorFr() {
    if (!door_fr_open) {
      return;
    }
    door_fr_open = false;
    doorFr.transform.Rotate(new Vector3(0, 90, 0));
  }

  public void OpenDoorRl() {
    if (door_rl_open) {
      return;
    }
    door_rl_open = true;
    doorRl.transform.Rotate(new Vector3(0, 90, 0));
  }
  public void CloseDoorRl() {
    if (!door_rl_open) {
      return;
    }
    door_rl_open = false;
    doorRl.transform.Rotate(new Vector3(0, -90, 0));
  }

  public void OpenDoorRr() {
    if (door_rr_open) {
      return;
    }
    door_rr_open = true;
    doorRr.transform.Rotate(new Vector3(0, -90, 0));
  }
  public void CloseDoorRr() {
    if (!door_rr_open) {
      return;
    }
    door_rr_open = false;
    doorRr.transform.Rotate(new Vector3(0, 90, 0));
  }

  
  void RotateView() {
    // Press and release register only on their own frames, so isRotating keeps the drag state in
    // between.
    if (Input.GetMouseButtonDown(0))
      isRotating = true;
    if (Input.GetMouseButtonUp(0))
      isRotating = false;

    if (isRotating) {
      // With rotateSpeed 1 and Mouse X 3, the object turns 3 degrees this frame, on top of any
      // auto-rotation.
      transform.RotateAround(transform.position, Vector3.down, rotateSpeed * Input.GetAxis("Mouse X"));

    }
   
  }
}
