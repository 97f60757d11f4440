/*
 * Drives drag-and-drop tools in several mini-game scenes. Each step's progress is kept in sprite
 * alpha values that are looked up by object name. On press the tool is drawn on top, its tween is
 * paused and the tool sounds start. Every drag frame moves the tool under the pointer, then checks
 * the scene, an area rectangle and the tool's name, and while inside the area moves a progress
 * alpha one fixed amount. When that alpha passes its limit, the step hides the tool, shows the
 * next one, destroys this component and calls the scene's panel script. On release the tool goes
 * back to its slot and its sounds and particles stop. Start has to run before the first press.
 */
using System;
using UnityEngine;

/// <summary>
/// OnMouseDown, OnMouseDrag and OnMouseUp are only sent to objects with a collider, so the box
/// collider is what makes the tool draggable at all.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class DragTool : MonoBehaviour
{
    /// <summary>
    /// Only its z is read, as the depth passed to ScreenToWorldPoint. Nothing in this class assigns
    /// it, so that depth stays at its default of 0.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// World-space gap between the tool's position and the touch point, taken on press. Adding it
    /// back while dragging stops the tool from jumping so its pivot sits under the finger.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Local resting position captured in Start. OnMouseUp snaps the tool back here, so a tool that
    /// is let go outside its area returns to its slot.
    /// </summary>
    public Vector3 myPos;
    /// <summary>
    /// Sorting order from the scene, kept so OnMouseUp can undo the raise to 50 made on press.
    /// </summary>
    public int Sortorder;

    /// <summary>
    /// Only ActionUpEvent is raised in this class.
    /// </summary>
    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    /// <summary>
    /// Raised at the end of OnMouseUp, after the tool has been put back at myPos. A subscriber
    /// therefore sees the tool already back in its slot. It fires only after a drag that did not
    /// finish, because a finished step destroys this component first.
    /// </summary>
    public event Action ActionUpEvent;

    /// <summary>
    /// Both values must be read before the first press, because OnMouseDown overwrites the sprite's
    /// sorting order.
    /// </summary>
    void Start()
    {
        // Local rather than world position is stored. Restoring it in OnMouseUp is then relative
        // to the parent, and it also undoes the z of -1 that OnMouseDrag forces onto the world
        // position.
        myPos = transform.localPosition;
        // Needs a tk2dSprite on the same object; without one this throws and the tool cannot be
        // restored on release.
        Sortorder = gameObject.GetComponent<tk2dSprite>().SortingOrder;
    }

    /// <summary>
    /// On press: record the grab offset, draw the tool on top, freeze its tween and start the
    /// scene's tool sounds.
    /// </summary>
    void OnMouseDown()
    {
        // The touch is converted at the same depth OnMouseDrag uses, so offset and drag position
        // agree.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        // 50 is meant to sit above the other sprites while held. It is reset from Sortorder on
        // release.
        gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
        // Any iTween running on the tool is paused so it does not fight the finger for the
        // position. OnMouseUp resumes it.
        iTween.Pause(gameObject);

        // A tool counts as active when its sprite alpha is above 0. Finished tools are set to
        // alpha 0 and the next one to 1. This plays the sound of every visible tool in the scene,
        // not only the one pressed.
        if (Application.loadedLevelName == "RepairingScene")
        {
            // GameObject.Find only returns active objects. Tools are hidden by setting alpha to 0,
            // not by deactivating them, so every one of these names keeps resolving after its
            // step. If an object is missing or has no sprite or AudioSource, the exception ends
            // OnMouseDown here, and the remaining sounds are not started.
            if (GameObject.Find("BulitRemover").GetComponent<tk2dSprite>().color.a > 0)
            {
                // AudioSource.Play restarts a source that is already playing. Pressing the tool
                // again therefore starts its loop from the beginning, rather than layering a
                // second copy.
                GameObject.Find("BulitRemover").GetComponent<AudioSource>().Play();

            }
            // Completed tools are at alpha 0 and only the next one is raised to 1. In the usual
            // chain this condition holds only for the tool that is currently in play, plus any
            // tool the scene itself leaves visible.
            if (GameObject.Find("BulitRemover1").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("BulitRemover1").GetComponent<AudioSource>().Play();

            }
            if (GameObject.Find("BulitRemover2").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("BulitRemover2").GetComponent<AudioSource>().Play();

            }
            // The three crush tools are tested here whatever bullet step is in progress. Their
            // visibility alone decides whether their sound starts.
            if (GameObject.Find("CurshRemover").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("CurshRemover").GetComponent<AudioSource>().Play();

            }
            if (GameObject.Find("CurshRemover1").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("CurshRemover1").GetComponent<AudioSource>().Play();

            }
            if (GameObject.Find("CurshRemover2").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("CurshRemover2").GetComponent<AudioSource>().Play();

            }
            if (GameObject.Find("DustRemover").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("DustRemover").GetComponent<AudioSource>().Play();

            }
            if (GameObject.Find("WaterPipe").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("WaterPipe").GetComponent<AudioSource>().Play();

            }
            if (GameObject.Find("WaterRemover").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("WaterRemover").GetComponent<AudioSource>().Play();

            }
            // BusRepair1 is raised to alpha 1 only when the WaterRemover step completes. Its sound
            // can therefore join in only from that point on.
            if (GameObject.Find("BusRepair1").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("BusRepair1").GetComponent<AudioSource>().Play();

            }
          
        }

        // BusFrontScene has only one tool with a sound.
        if (Application.loadedLevelName == "BusFrontScene" )
        {
            // Only CrusherRemover is hidden and stopped in this scene, so this one test covers the
            // press. If its object is missing, the lookup throws before any sound plays.
            if (GameObject.Find("CrusherRemover").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("CrusherRemover").GetComponent<AudioSource>().Play();

            }

        }


        // Only the two fading removers have a looping sound. The bin pieces play their own
        // one-shot on drop.
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            // The Remover tool is raised to alpha 1 only by the G12 bin step. Until then this test
            // is false and pressing a bin piece starts no looping sound.
            if (GameObject.Find("Remover").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("Remover").GetComponent<AudioSource>().Play();

            }
            // This class only ever lowers Remover1's alpha to 0, when its step ends. Its sound is
            // therefore heard whenever the scene leaves the tool visible.
            if (GameObject.Find("Remover1").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("Remover1").GetComponent<AudioSource>().Play();

            }

        }
        // This class only ever lowers the four pumps' alphas to 0, when a step finishes, so their
        // visibility comes from the scene or the ColorPanel script. Every visible pump plays, not
        // only the one pressed.
        if (Application.loadedLevelName == "CollerScene")
        {
            if (GameObject.Find("CollorPump1").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("CollorPump1").GetComponent<AudioSource>().Play();

            }
            if (GameObject.Find("CollorPump2").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("CollorPump2").GetComponent<AudioSource>().Play();

            }
            if (GameObject.Find("CollorPump3").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("CollorPump3").GetComponent<AudioSource>().Play();

            }
            if (GameObject.Find("CollorPump4").GetComponent<tk2dSprite>().color.a > 0)
            {
                GameObject.Find("CollorPump4").GetComponent<AudioSource>().Play();

            }

        }

    }


    /// <summary>
    /// Not read anywhere in this class.
    /// </summary>
    public bool bool1=false;
    public bool bool2=false;

    /// <summary>
    /// Sent every frame while the press is held, so each step below moves forward by a fixed amount
    /// per frame spent inside its area. The time a step takes depends on frame rate and how long
    /// the child keeps the tool in place.
    /// </summary>
    void OnMouseDrag()
    {
        // Built the same way as in OnMouseDown. Take a pointer that has not moved since the press,
        // at screen point p: curPosition is ScreenToWorldPoint(p) + (position −
        // ScreenToWorldPoint(p)), which is the press-time position, so the tool does not jump on
        // the first drag frame.
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPoint.z);

        // Same depth as in OnMouseDown, plus the grab offset.
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + this.offset;
        // z is forced to -1 whatever the converted depth, so the dragged tool keeps a fixed depth
        // in front of the scene.
        gameObject.transform.position = new Vector3(curPosition.x, curPosition.y, -1);


        // Pos is taken when posTaken is 0 and compared straight away. In the same frame the two are
        // always equal, so the reset below only happens if the position changes between these two
        // statements.
        if (posTaken == 0)
        {

            Pos = transform.position;
            posTaken = 1;
        }

        if(Pos != transform.position)
        {
            posTaken = 0;
            flag2 = 0;
        }

     


        // Every block below repeats the scene test and tests the tool's name. Because of this,
        // areas that overlap or are identical never trigger each other's steps. The area bounds
        // are world units with strict comparisons, so a tool exactly on an edge does not count.
        if (Application.loadedLevelName == "RepairingScene")
        {
            // Same rectangle as the CurshRemover step further down.
            if (gameObject.transform.position.x > -4.14f)
            {
                // Together with the surrounding tests this forms the open rectangle −4.14 < x <
                // 0.35, −1.8 < y < 1.06. For example, (−1, 0) passes all four tests, and (0.35, 0)
                // fails the x < 0.35 test and does nothing.
                if (gameObject.transform.position.y > -1.8f)
                {
                    if (gameObject.transform.position.x < 0.35f)
                    {
                        if (gameObject.transform.position.y < 1.06f)
                        {
                            // The name test comes last, so every tool dragged in RepairingScene
                            // evaluates this rectangle first. Only the object named BulitRemover
                            // goes on to change the progress sprites.
                            if (gameObject.transform.name == "BulitRemover")
                            {
                                // Runs on every drag frame spent inside the area, so a single
                                // bullet step writes roughly a hundred lines to the Unity console.
                                print("Velmorr");
                              
                                // Finishing depends on Bg rising past 1, not on Hole1 reaching 0.
                                // Hole1 loses 0.01 and Bg gains 0.001 each frame. Starting from
                                // the Bg alpha of 0.9 this step leaves behind, Bg passes 1 after
                                // about 101 frames. By then Hole1 has long since gone below zero.
                                if (GameObject.Find("Bg").GetComponent<tk2dSprite>().color.a <= 1)
                                {

                                    // Writing the colour as (1,1,1,a) also resets any RGB tint on
                                    // the sprite to white.
                                    GameObject.Find("Hole1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Hole1").GetComponent<tk2dSprite>().color.a - 0.01f);
                                    // Bg is looked up again on every frame and read back from its
                                    // own current alpha. Any other script that changes Bg's alpha
                                    // meanwhile moves the frame on which this step ends.
                                    GameObject.Find("Bg").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Bg").GetComponent<tk2dSprite>().color.a + 0.001f);
                                }
                                else
                                {
                                    // The else branch runs on only one frame per tool. The Destroy
                                    // below removes the component, so no later OnMouseDrag reaches
                                    // this script for BulitRemover.
                                    print("Else");
                                 
                                    // Alpha values are set exactly here, because the per-frame
                                    // steps leave them past their limits.
                                    GameObject.Find("Hole1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Setting the finished tool to alpha 0 also makes
                                    // OnMouseDown's visibility test false for it, so pressing it
                                    // later would not start its sound.
                                    GameObject.Find("BulitRemover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // 0.9 is the Bg starting point that the next bullet step
                                    // counts up from.
                                    GameObject.Find("Bg").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.9f);
                                    // Showing the next tool at alpha 1 is what marks it active for
                                    // OnMouseDown and for the next step.
                                    GameObject.Find("BulitRemover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    // Only the indicator that belongs to the finished bullet step
                                    // is hidden. The indicators of later steps are left untouched.
                                    GameObject.Find("IndiCator").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Audio is stopped here as well as in OnMouseUp. The component
                                    // is destroyed below, and once it is gone OnMouseUp no longer
                                    // reaches this script for this tool.
                                    GameObject.Find("BulitRemover").GetComponent<AudioSource>().Stop();
                                    // Destroy takes effect at the end of the frame, so the rest of
                                    // this OnMouseDrag still runs. Later blocks test other names,
                                    // so they do nothing for this tool. From the next frame the
                                    // tool no longer responds to drags, and it is not snapped back
                                    // or re-sorted, since it is now invisible.
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    // The panel is told last, after the scene state for the
                                    // finished step is already set.
                                    GameObject.Find("BusRepairPanel").GetComponent<Repair>().BulitRemoverActive1();
                                }
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "RepairingScene")
        {
            // Same rectangle as the CurshRemover1 step.
            if (gameObject.transform.position.x > -2.53f)
            {
                if (gameObject.transform.position.y > -2.8f)
                {
                    if (gameObject.transform.position.x < 0.5f)
                    {
                        if (gameObject.transform.position.y < 0.4f)
                        {
                            // The rectangle here is −2.53 < x < 0.5, −2.8 < y < 0.4. It is tested
                            // on every drag frame, but only the BulitRemover1 object continues
                            // past the name check.
                            if (gameObject.transform.name == "BulitRemover1")
                            {
                                print("Velmorr");

                                // Bg starts this step at 0.9 plus the amount added since, and ends
                                // it after crossing 1. For example, from about 1.0 it takes a
                                // handful of frames. From 0.9 it takes about 101.
                                if (GameObject.Find("Bg").GetComponent<tk2dSprite>().color.a <= 1)
                                {

                                    // Hole2 fades at 0.01 per frame. Starting from 1, it reaches
                                    // about 0 after 100 frames, around the time Bg (starting from
                                    // 0.9 at 0.001 per frame) crosses 1 on about frame 101.
                                    GameObject.Find("Hole2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Hole2").GetComponent<tk2dSprite>().color.a - 0.01f);
                                    GameObject.Find("Bg").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Bg").GetComponent<tk2dSprite>().color.a + 0.001f);
                                }
                                else
                                {
                                    print("Else");
                       
                                    GameObject.Find("Hole2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // The finished tool is hidden before the next one is shown.
                                    // OnMouseDown's visibility tests then play only BulitRemover2
                                    // from the next press on.
                                    GameObject.Find("BulitRemover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Raising Bg to 0.95 here means this value only matters to any
                                    // later step that reads Bg.
                                    GameObject.Find("Bg").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.95f);
                                    // Raising BulitRemover2 to alpha 1 is what makes its sound
                                    // play on press, and marks it as the next tool in the chain.
                                    GameObject.Find("BulitRemover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    // Stopped here because the OnMouseUp that would stop it no
                                    // longer reaches this script once the component is destroyed
                                    // two statements below.
                                    GameObject.Find("BulitRemover1").GetComponent<AudioSource>().Stop();
                                    GameObject.Find("IndiCator1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                     Destroy(gameObject.GetComponent<DragTool>());
                                     // Called last, once all sprite and audio changes for the
                                     // finished step are in place, so the panel sees the completed
                                     // state.
                                     GameObject.Find("BusRepairPanel").GetComponent<Repair>().BulitRemoverActive2();
                                 }
                            }
                        }
                    }
                }
            }
        }

        // This step is measured on Bus instead of Bg. It ends once Bus alpha goes above 1, and Bus
        // is then pinned at exactly 1.
        if (Application.loadedLevelName == "RepairingScene")
        {
            // Rectangle −1.3 < x < 0.35, −3.6 < y < 0.6. At 1.65 units it is the narrowest of the
            // bullet areas in x, and it reaches the lowest in y.
            if (gameObject.transform.position.x > -1.3f)
            {
                if (gameObject.transform.position.y > -3.6f)
                {
                    if (gameObject.transform.position.x < 0.35f)
                    {
                        if (gameObject.transform.position.y < 0.6f)
                        {
                            if (gameObject.transform.name == "BulitRemover2")
                            {
                                print("Velmorr");

                                // This class never sets Bus to anything below 1, so the step
                                // counts from the alpha the scene gives it. At 0.001 per frame,
                                // from 0.95 it takes about 51 frames and from 0.9 about 101.
                                if (GameObject.Find("Bus").GetComponent<tk2dSprite>().color.a <= 1)
                                {

                                    // Hole4 falls ten times as fast as Bus rises. For example, Bus
                                    // going from 0.95 to just past 1 takes Hole4 from 1 down to
                                    // about 0.5, before the else branch sets it to 0.
                                    GameObject.Find("Hole4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Hole4").GetComponent<tk2dSprite>().color.a - 0.01f);
                                    GameObject.Find("Bus").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Bus").GetComponent<tk2dSprite>().color.a + 0.001f);
                                }
                                else
                                {
                                    print("Else");
                                    GameObject.Find("BulitRemover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Bus is pinned at exactly 1. The overshoot from the last
                                    // increment is thrown away, and any later read of Bus sees a
                                    // clean value.
                                    GameObject.Find("Bus").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Hole4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("IndiCator2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("BulitRemover2").GetComponent<AudioSource>().Stop(); 
                                    // Destroy only takes effect at the end of the frame. The panel
                                    // call below still runs in this OnMouseDrag, and the crush
                                    // blocks later in this method check other names, so they are
                                    // skipped for this tool.
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    // The last bullet step hands on to the first crush step.
                                    GameObject.Find("BusRepairPanel").GetComponent<Repair>().CurshRemoverActive();
                                }
                            }
                        }
                    }
                }
            }
        }
        // The three crush steps fade a mirror sprite and finish once its alpha drops below 0. At
        // 0.007 per frame from alpha 1, that is about 143 frames.
        if (Application.loadedLevelName == "RepairingScene")  //Crush Remove start here
        {
            // The rectangle is identical to the first bullet step's, so both tools are worked over
            // the same region. Their names keep the two blocks apart.
            if (gameObject.transform.position.x > -4.14f)
            {
                if (gameObject.transform.position.y > -1.8f)
                {
                    if (gameObject.transform.position.x < 0.35f)
                    {
                        if (gameObject.transform.position.y < 1.06f)
                        {
                            if (gameObject.transform.name == "CurshRemover")
                            {
                                print("Velmorr");

                                // Uses >= 0, so the step finishes only after alpha has gone
                                // negative. The else branch then clamps it to 0.
                                if (GameObject.Find("Mirror").GetComponent<tk2dSprite>().color.a >= 0)
                                {

                                    // Worked through from 1: after 142 frames alpha is about
                                    // 0.006, which still passes >= 0. Frame 143 brings it to about
                                    // −0.001, and frame 144 is the one that takes the else branch.
                                    GameObject.Find("Mirror").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mirror").GetComponent<tk2dSprite>().color.a - 0.007f);
                                }
                                else
                                {
                                    print("Else");
                                    // The order of the statements before Destroy and the panel
                                    // call does not matter, because all of them run in this same
                                    // frame.
                                    GameObject.Find("Mirror").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("CurshRemover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Raising CurshRemover1 makes it the visible tool. OnMouseDown
                                    // will play its sound on the next press, and its own block
                                    // below can complete.
                                    GameObject.Find("CurshRemover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("IndiCator4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    GameObject.Find("CurshRemover").GetComponent<AudioSource>().Stop();
                                    // Told after the Destroy call, which is still pending, so the
                                    // panel runs while this component exists for the rest of the
                                    // frame.
                                    GameObject.Find("BusRepairPanel").GetComponent<Repair>().CurshRemoverActive1();
                                }
                            }
                        }
                    }
                }
            }
        }

        if (Application.loadedLevelName == "RepairingScene")
        {
            if (gameObject.transform.position.x > -2.53f)
            {
                if (gameObject.transform.position.y > -2.8f)
                {
                    if (gameObject.transform.position.x < 0.5f)
                    {
                        if (gameObject.transform.position.y < 0.4f)
                        {
                            // The rectangle matches the second bullet step's, −2.53 < x < 0.5,
                            // −2.8 < y < 0.4. The CurshRemover1 name selects the Mirror1 fade.
                            if (gameObject.transform.name == "CurshRemover1")
                            {
                                print("Velmorr");

                                if (GameObject.Find("Mirror1").GetComponent<tk2dSprite>().color.a >= 0)
                                {

                                    // Mirror1 fades at the same 0.007 per frame as Mirror. From
                                    // alpha 1 it takes about 144 frames, counting the frame that
                                    // takes the else branch.
                                    GameObject.Find("Mirror1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mirror1").GetComponent<tk2dSprite>().color.a - 0.007f);
                                }
                                else
                                {
                                    print("Else");
                                    GameObject.Find("Mirror1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("CurshRemover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Shows the last crush tool. Its own area block follows, with
                                    // a wider rectangle.
                                    GameObject.Find("CurshRemover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("IndiCator5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    GameObject.Find("CurshRemover1").GetComponent<AudioSource>().Stop();
                                    GameObject.Find("BusRepairPanel").GetComponent<Repair>().CurshRemoverActive2();
                                }
                            }
                        }
                    }
                }
            }
        }
        // This rectangle reaches further right than the other crush areas.
        if (Application.loadedLevelName == "RepairingScene")
        {
            // The rectangle is −1.51 < x < 1.9, −2.6 < y < 0.4. Of all the bullet and crush areas,
            // it is the only one that extends past x = 0.5.
            if (gameObject.transform.position.x > -1.51f)
            {
                if (gameObject.transform.position.y > -2.6f)
                {
                    if (gameObject.transform.position.x < 1.9f)
                    {
                        if (gameObject.transform.position.y < 0.4f)
                        {
                            if (gameObject.transform.name == "CurshRemover2")
                            {
                                print("Velmorr");

                                if (GameObject.Find("Mirror2").GetComponent<tk2dSprite>().color.a >= 0)
                                {

                                    // Same 0.007 per frame fade as the other crush steps, on
                                    // Mirror2. The end branch clamps Mirror2 to 0 and then hands
                                    // over to the dust step.
                                    GameObject.Find("Mirror2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mirror2").GetComponent<tk2dSprite>().color.a - 0.007f);
                                }
                                else
                                {
                                    print("Else");
                                    GameObject.Find("CurshRemover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Mirror2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);


                                    GameObject.Find("IndiCator6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // DustRemover is raised to alpha 1 here, which makes it the
                                    // active tool for OnMouseDown's sound test and for the dust
                                    // block below.
                                    GameObject.Find("DustRemover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    GameObject.Find("CurshRemover2").GetComponent<AudioSource>().Stop();
                                    // Hands over to the dust step, whose tool was just made
                                    // visible.
                                    GameObject.Find("BusRepairPanel").GetComponent<Repair>().DustRemoverActive();
                                    print("DustRemover");
                                }
                            }
                        }
                    }
                }
            }
        }
        // The dust, water pipe and water remover areas share one rectangle. The water remover area
        // reaches higher, up to y 2.32.
        if (Application.loadedLevelName == "RepairingScene")
        {
            // Rectangle −3.72 < x < 3.94, −2.75 < y < 1.32. It spans 7.66 units in x and is the
            // widest area in RepairingScene. The water pipe block reuses it, and the water remover
            // block reuses it with a higher top edge.
            if (gameObject.transform.position.x > -3.72f)
            {
                if (gameObject.transform.position.y > -2.75f)
                {
                    if (gameObject.transform.position.x < 3.94f)
                    {
                        if (gameObject.transform.position.y < 1.32f)
                        {
                            if (gameObject.transform.name == "DustRemover")
                            {

                                // Dust loses 0.005 per frame. From alpha 1 it goes below 0 after
                                // about 201 frames.
                                if (GameObject.Find("Dust").GetComponent<tk2dSprite>().color.a >= 0)
                                {

                                    // Dust's own alpha is both what is shown and the progress
                                    // measure. Any value below 0 ends the step on the following
                                    // frame.
                                    GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust").GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else
                                {
                                    print("Else");
                                    GameObject.Find("DustRemover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // WaterPipe becomes the visible, active tool. Its step keeps
                                    // using the Dust sprite, which is why Dust is set to 0.15 just
                                    // below.
                                    GameObject.Find("WaterPipe").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    // Dust is left at 0.15 rather than 0 on purpose, because the
                                    // water pipe step fades the same sprite from there.
                                    GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.15f);
                                    GameObject.Find("DustRemover").GetComponent<AudioSource>().Stop();
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    // Tells the panel that the water pipe is next. The pipe's own
                                    // block further down only responds once this tool's component
                                    // is gone and the pipe is dragged.
                                    GameObject.Find("BusRepairPanel").GetComponent<Repair>().WaterPipeActive();
                                }
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "RepairingScene")
        {
            // Same rectangle as the dust step. The name check is the only thing that separates the
            // pipe from the dust tool.
            if (gameObject.transform.position.x > -3.72f)
            {
                if (gameObject.transform.position.y > -2.75f)
                {
                    if (gameObject.transform.position.x < 3.94f)
                    {
                        if (gameObject.transform.position.y < 1.32f)
                        {
                            // The water pipe step also uses Dust as its progress measure. From the
                            // 0.15 left above, at 0.0005 per frame, it needs about 301 frames of
                            // dragging.
                            if (gameObject.transform.name == "WaterPipe")
                            {

                                // Progress is measured on Dust again. From 0.15 at 0.0005 per
                                // frame, alpha passes zero after about 300 frames, and the
                                // following frame runs the else branch.
                                if (GameObject.Find("Dust").GetComponent<tk2dSprite>().color.a >= 0)
                                {

                                    GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust").GetComponent<tk2dSprite>().color.a - 0.0005f);
                                    // Play is called every drag frame while the pipe is in its
                                    // area.
                                    GameObject.Find("paani").GetComponent<ParticleSystem>().Play();
                                     // FloorWater and the numbered drops all take their alpha from
                                     // the WaterDrop sprite plus their own offset, not from
                                     // themselves. They rise as WaterDrop rises by 0.005 per
                                     // frame. For example, when WaterDrop is at 0.5, WaterDrop4 is
                                     // set to 0.6.
                                     GameObject.Find("FloorWater").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.010f);
                                    // The order matters. FloorWater is set from WaterDrop's value
                                    // before this increment, while every numbered drop is set
                                    // after it. With WaterDrop at 0.5 at the start of a frame,
                                    // FloorWater gets 0.51, WaterDrop becomes 0.505, and
                                    // WaterDrop1 gets 0.515.
                                    GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.005f);
                                  
                                     // WaterDrop rises by about 1.5 over the roughly 300 frames of
                                     // this step. Starting from 0, it and the drops end well above
                                     // 1 until the end branch resets each of them to 0.
                                     GameObject.Find("WaterDrop1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.010f);
                                    GameObject.Find("WaterDrop2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.010f);
                                     GameObject.Find("WaterDrop3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.010f);
                                    // WaterDrop4 carries the largest offset, 0.1. It is the first
                                    // drop to look fully opaque as WaterDrop rises.
                                    GameObject.Find("WaterDrop4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.100f);
                                     GameObject.Find("WaterDrop5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.010f);
                                    GameObject.Find("WaterDrop6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.050f);
                                 
                               
                                    GameObject.Find("WaterDrop7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.010f);
                                    // With the smallest offset, 0.0001, WaterDrop8 tracks
                                    // WaterDrop almost exactly.
                                    GameObject.Find("WaterDrop8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.0001f);
                                    GameObject.Find("WaterDrop9").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.001f);
                                    GameObject.Find("WaterDrop10").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.010f);
                                    GameObject.Find("WaterDrop11").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.001f);
                                    GameObject.Find("WaterDrop12").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.005f);
                                    GameObject.Find("WaterDrop13").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.001f);
                                    GameObject.Find("WaterDrop14").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.010f);
                                   
                                    GameObject.Find("WaterDrop15").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.001f);
                                    GameObject.Find("WaterDrop16").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.001f);
                                    GameObject.Find("WaterDrop17").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.001f);
                                    GameObject.Find("WaterDrop18").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.010f);
                                    GameObject.Find("WaterDrop19").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color.a + 0.001f);
                                  
                                }
                                else
                                {
                                    print("Else");
                                    // The spray is stopped and the floor water shown fully, ready
                                    // for the water remover step.
                                    GameObject.Find("paani").GetComponent<ParticleSystem>().Stop();
                                   
                                    // FloorWater is set to exactly 1 here. That is the starting
                                    // value the WaterRemover step fades down from, about 201
                                    // frames at 0.005 per frame.
                                    GameObject.Find("FloorWater").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    // Shows the water remover tool, which becomes the active tool
                                    // for the next press.
                                    GameObject.Find("WaterRemover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

                                    // The pipe is hidden, so its sound is no longer started by
                                    // OnMouseDown's visibility test.
                                    GameObject.Find("WaterPipe").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);


                                    // Each drop is cleared one by one. The next step only reads
                                    // FloorWater.
                                    GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop9").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop10").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop11").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop12").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop13").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop14").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop15").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop16").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop17").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop18").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("WaterDrop19").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // The pipe's own sound is stopped here. The spray particles
                                    // were already stopped at the top of this branch.
                                    GameObject.Find("WaterPipe").GetComponent<AudioSource>().Stop();
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    // Hands over to the water remover step. Its rectangle below
                                    // reaches up to y 2.32.
                                    GameObject.Find("BusRepairPanel").GetComponent<Repair>().WaterRemoverActive();
                                }
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "RepairingScene")
        {
            if (gameObject.transform.position.x > -3.72f)
            {
                if (gameObject.transform.position.y > -2.75f)
                {
                    if (gameObject.transform.position.x < 3.94f)
                    {
                        // This upper bound of 2.32 is one unit higher than in the dust and pipe
                        // areas. The other three edges are the same.
                        if (gameObject.transform.position.y < 2.32f)
                        {

                            if (gameObject.transform.name == "WaterRemover")
                            {

                                // FloorWater is set to 1 when the pipe step ends, so at 0.005 per
                                // frame this needs about 201 frames.
                                if (GameObject.Find("FloorWater").GetComponent<tk2dSprite>().color.a >= 0)
                                {

                                    // FloorWater fades from 1. About 200 frames bring it just
                                    // below 0, and the next frame runs the else branch.
                                    GameObject.Find("FloorWater").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("FloorWater").GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else
                                {
                                    print("Else");
                                    GameObject.Find("WaterRemover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    GameObject.Find("FloorWater").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // BusRepair1 is raised to alpha 1 along with IndiCator7 below.
                                    // This makes it the only tool still playable in
                                    // RepairingScene.
                                    GameObject.Find("BusRepair1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("WaterRemover").GetComponent<AudioSource>().Stop();
                                    // IndiCator7 is shown here and hidden again when the
                                    // BusRepair1 step completes.
                                    GameObject.Find("IndiCator7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    // Tells the panel that the water removal is done. The panel
                                    // call comes after the sprite and audio changes, as in the
                                    // other steps.
                                    GameObject.Find("BusRepairPanel").GetComponent<Repair>().WaterRemoverActive1();
                                }
                            }
                        }
                    }
                }
            }
        }
        // The only repair area starting right of centre, at x 0.72.
        if (Application.loadedLevelName == "RepairingScene")
        {
            // Rectangle 0.72 < x < 3.94, −2.75 < y < 1.32. A tool held at x ≤ 0.72 never advances
            // this step, however long it is dragged.
            if (gameObject.transform.position.x > 0.72f)
            {
                if (gameObject.transform.position.y > -2.75f)
                {
                    if (gameObject.transform.position.x < 3.94f)
                    {
                        if (gameObject.transform.position.y < 1.32f)
                        {
                            if (gameObject.transform.name == "BusRepair1")
                            {

                                // Counts up instead of down. It finishes at the first frame
                                // BusFront alpha is 1 or more, then pins it to exactly 1.
                                if (GameObject.Find("BusFront").GetComponent<tk2dSprite>().color.a < 1)
                                {

                                    // BusFront rises by 0.005 per frame. From 0, it reaches about
                                    // 1 after 200 frames; if rounding leaves it just below 1, one
                                    // more increment is made before the else branch runs.
                                    GameObject.Find("BusFront").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("BusFront").GetComponent<tk2dSprite>().color.a + 0.005f);
                                }
                                else
                                {
                                    print("Else");
                                    GameObject.Find("BusRepair1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // BusFront is pinned at exactly 1, so nothing that reads it
                                    // later sees the small overshoot left by the last increment.
                                    GameObject.Find("BusFront").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

                                    // The Next button is shown at exactly alpha 1. The round in
                                    // Program waits for this alpha to equal 1 before it sends
                                    // nextbtton to BusRepairPanel.
                                    GameObject.Find("Next").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("BusRepair1").GetComponent<AudioSource>().Stop();
                                    GameObject.Find("IndiCator7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // This is the last DragTool removed in RepairingScene. From
                                    // here on, OnMouseUp reaches none of the repair tools.
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    // The last step in RepairingScene.
                                    GameObject.Find("BusRepairPanel").GetComponent<Repair>().NextLevel();
                                   
                                }
                            }
                        }
                    }
                }
            }
        }

        // The four pump blocks share one rectangle. Only the name decides which bus layer is
        // painted.
        if (Application.loadedLevelName == "CollerScene")
        {
            // Runs on every drag frame in CollerScene, before the rectangle test. With four pump
            // blocks, each drag frame logs this line four times, whichever pump is held.
            print("Velmor1");
            // Rectangle −2.72 < x < 2.94, −1.25 < y < −0.02. It is a band only 1.23 units tall,
            // just below y = 0, and a pump must be held inside it.
            if (gameObject.transform.position.x > -2.72f)
            {
                if (gameObject.transform.position.y > -1.25f)
                {
                    if (gameObject.transform.position.x < 2.94f)
                    {
                        if (gameObject.transform.position.y < -0.02f)
                        {
                            print("Velmor2");

                            // Each pump is tied to one particle system and one bus layer:
                            // CollorPump1 to blueParticle and Bus1. The other three blocks follow
                            // the same pattern with their own names.
                            if (gameObject.transform.name == "CollorPump1")
                            {
                                // The particle system is played on every frame inside the area and
                                // stopped when the paint step completes or the pump is let go.
                                GameObject.Find("blueParticle").GetComponent<ParticleSystem>().Play();
                                print("Velmor3");
                                // Uses <= 1, so the step ends once alpha has gone past 1. At 0.005
                                // per frame from 0, that is about 201 frames.
                                if (GameObject.Find("Bus1").GetComponent<tk2dSprite>().color.a <= 1)
                                {

                                    // Starting from 0 at 0.005 per frame, Bus1 passes 1 after
                                    // about 201 frames. The next drag frame inside the band runs
                                    // the else branch.
                                    GameObject.Find("Bus1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Bus1").GetComponent<tk2dSprite>().color.a + 0.005f);
                                    print("Velmor3");
                                    
                                }
                                else
                                {
                                    // The paint spray is stopped here because OnMouseUp, which
                                    // also stops it, will not reach this destroyed component.
                                    GameObject.Find("blueParticle").GetComponent<ParticleSystem>().Stop();
                                    
                                    GameObject.Find("Bus1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    // Each pump shows the next-level button and calls nextLevel on
                                    // its own, so finishing any one pump is enough.
                                    GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    // Setting the pump to alpha 0 keeps OnMouseDown from playing
                                    // its sound again on later presses.
                                    GameObject.Find("CollorPump1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("CollorPump1").GetComponent<AudioSource>().Stop();
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    // Every pump calls the same nextLevel on ColorPanel. Finishing
                                    // a second pump afterwards would call it again.
                                    GameObject.Find("ColorPanel").GetComponent<ColorScripts>().nextLevel();
                                }
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "CollerScene")
        {
            print("Velmor1");
            if (gameObject.transform.position.x > -2.72f)
            {
                if (gameObject.transform.position.y > -1.25f)
                {
                    if (gameObject.transform.position.x < 2.94f)
                    {
                        if (gameObject.transform.position.y < -0.02f)
                        {
                            print("Velmor2");

                            // CollorPump2 pairs with YellowParticle and Bus2. It uses the same
                            // band and rates as the first pump.
                            if (gameObject.transform.name == "CollorPump2")
                            {
                                GameObject.Find("YellowParticle").GetComponent<ParticleSystem>().Play();
                                print("Velmor3");
                                if (GameObject.Find("Bus2").GetComponent<tk2dSprite>().color.a <= 1)
                                {

                                    GameObject.Find("Bus2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Bus2").GetComponent<tk2dSprite>().color.a + 0.005f);
                                    print("Velmor3");
                                }
                                else
                                {
                                    GameObject.Find("YellowParticle").GetComponent<ParticleSystem>().Stop();
                                    
                                    GameObject.Find("Bus2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("CollorPump2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("CollorPump2").GetComponent<AudioSource>().Stop();
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    GameObject.Find("ColorPanel").GetComponent<ColorScripts>().nextLevel();
                                }
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "CollerScene")
        {
            print("Velmor1");
            if (gameObject.transform.position.x > -2.72f)
            {
                if (gameObject.transform.position.y > -1.25f)
                {
                    if (gameObject.transform.position.x < 2.94f)
                    {
                        if (gameObject.transform.position.y < -0.02f)
                        {
                            print("Velmor2");

                            // CollorPump3 pairs with JamnyParticle and Bus3.
                            if (gameObject.transform.name == "CollorPump3")
                            {
                                GameObject.Find("JamnyParticle").GetComponent<ParticleSystem>().Play();
                                print("Velmor3");
                                if (GameObject.Find("Bus3").GetComponent<tk2dSprite>().color.a <= 1)
                                {

                                    GameObject.Find("Bus3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Bus3").GetComponent<tk2dSprite>().color.a + 0.005f);
                                    print("Velmor3");
                                }
                                else
                                {
                                    GameObject.Find("JamnyParticle").GetComponent<ParticleSystem>().Stop();
                                    
                                    GameObject.Find("Bus3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("CollorPump3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("CollorPump3").GetComponent<AudioSource>().Stop();
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    GameObject.Find("ColorPanel").GetComponent<ColorScripts>().nextLevel();
                                }
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "CollerScene")
        {
            print("Velmor1");
            if (gameObject.transform.position.x > -2.72f)
            {
                if (gameObject.transform.position.y > -1.25f)
                {
                    if (gameObject.transform.position.x < 2.94f)
                    {
                        if (gameObject.transform.position.y < -0.02f)
                        {
                            print("Velmor2");

                            // CollorPump4 pairs with GreenParticle and Bus4.
                            if (gameObject.transform.name == "CollorPump4")
                            {
                                GameObject.Find("GreenParticle").GetComponent<ParticleSystem>().Play();
                                print("Velmor3");
                                if (GameObject.Find("Bus4").GetComponent<tk2dSprite>().color.a <= 1)
                                {

                                    GameObject.Find("Bus4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Bus4").GetComponent<tk2dSprite>().color.a + 0.005f);
                                    print("Velmor3");
                                }
                                else
                                {
                                    GameObject.Find("GreenParticle").GetComponent<ParticleSystem>().Stop();
                                    
                                    GameObject.Find("Bus4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("CollorPump4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("CollorPump4").GetComponent<AudioSource>().Stop();
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    GameObject.Find("ColorPanel").GetComponent<ColorScripts>().nextLevel();
                                }
                            }
                        }
                    }
                }
            }
        }

        //CrusherRemover

        if (Application.loadedLevelName == "BusFrontScene")
        {
            // The only step in BusFrontScene. Both broken-glass sprites fade together at 0.004 per
            // frame, and only BreakMirror's alpha decides when it is done: about 251 frames from
            // alpha 1.
            if (gameObject.transform.position.x > -4.1f)
            {
                // Rectangle −4.1 < x < 3.3, −0.93 < y < 3.2. It covers most of the upper half of
                // the screen.
                if (gameObject.transform.position.y > -0.93f)
                {
                    if (gameObject.transform.position.x < 3.3f)
                    {
                        if (gameObject.transform.position.y < 3.2f)
                        {
                            if (gameObject.transform.name == "CrusherRemover")
                            {
                                print("Velmorr");

                                if (GameObject.Find("BreakMirror").GetComponent<tk2dSprite>().color.a >= 0)
                                {

                                    GameObject.Find("BreakMirror").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("BreakMirror").GetComponent<tk2dSprite>().color.a - 0.004f);
                                    // BreakMirror1 falls by the same 0.004 as BreakMirror, but
                                    // from its own alpha. If it starts lower, it goes negative
                                    // before the step ends, and the else branch then clamps it to
                                    // 0.
                                    GameObject.Find("BreakMirror1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("BreakMirror1").GetComponent<tk2dSprite>().color.a - 0.004f);
                                }
                                else
                                {
                                    print("Else");
                                    GameObject.Find("BreakMirror").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("BreakMirror1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);


                                    GameObject.Find("CrusherRemover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // The round in Program waits for nextLevelButton to be exactly
                                    // alpha 1 before it presses BusFrontPanel, so this assignment
                                    // is what releases the scene.
                                    GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("CrusherRemover").GetComponent<AudioSource>().Stop();
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    // Calls the only panel script in BusFrontScene, once the
                                    // glass, tool and audio state are final.
                                    GameObject.Find("BusFrontPanel").GetComponent<BusFront>().NextLevel();

                                }
                            }
                        }
                    }
                }
            }
        }

        

        //Bus Cleaning Game  Starting

        if (Application.loadedLevelName == "BusCleaningScene")
        {
            // Bin drop zone. L3 and G1 to G12 are each finished by one frame inside it, with no
            // fading. Each call to the panel activates the next piece, so they are taken in a
            // chain.
            if (gameObject.transform.position.x > 0.02f)
            {
                // Rectangle 0.02 < x < 1.65, −3.03 < y < −2.3. At 1.63 by 0.73 units it is the
                // smallest area here. A single drag frame inside it completes whichever bin piece
                // is held.
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            // L3 is the piece that opens the bin. Its sprite swap happens only
                            // here.
                            if (gameObject.transform.name == "L3")
                            {
                                // The AudioSource stays on the piece after the component is
                                // destroyed. The drop sound therefore plays out even though the
                                // piece is hidden on the same frame.
                                GameObject.Find("L3").GetComponent<AudioSource>().Play();
                                // Swaps the closed bin for the open one. No later bin step touches
                                // either sprite.
                                GameObject.Find("BinClose").GetComponent<tk2dSprite>().color = new Color(1, 1, 1,0);
                                GameObject.Find("BinOpen").GetComponent<tk2dSprite>().color = new Color(1, 1, 1,1);
                                GameObject.Find("L3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                // L3 reveals Body1 and Eyes1. Each later G piece reveals the Body
                                // and Eyes numbered one above it.
                                GameObject.Find("Body1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());

                                // Activates G1, the first piece in the numbered chain.
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G1Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            // The pattern repeats for G1 to G12: piece Gn reveals Body(n+1) and
                            // Eyes(n+1), then calls G(n+1)Active. For example, G5 shows Body6 and
                            // Eyes6 and then calls G6Active.
                            if (gameObject.transform.name == "G1")
                            {
                                GameObject.Find("G1").GetComponent<AudioSource>().Play();
                                GameObject.Find("G1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());

                                // Each piece's handoff goes through the panel. This class itself
                                // does not check which piece is next; the name alone selects the
                                // block.
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G2Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            if (gameObject.transform.name == "G2")
                            {
                                GameObject.Find("G2").GetComponent<AudioSource>().Play();
                                GameObject.Find("G2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G3Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            if (gameObject.transform.name == "G3")
                            {
                                GameObject.Find("G3").GetComponent<AudioSource>().Play();
                                GameObject.Find("G3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G4Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            if (gameObject.transform.name == "G4")
                            {
                                GameObject.Find("G4").GetComponent<AudioSource>().Play();
                                GameObject.Find("G4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G5Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            // Same drop rectangle and pattern, shown here for G5, the middle of
                            // the chain.
                            if (gameObject.transform.name == "G5")
                            {
                                GameObject.Find("G5").GetComponent<AudioSource>().Play();
                                GameObject.Find("G5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G6Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            if (gameObject.transform.name == "G6")
                            {
                                GameObject.Find("G6").GetComponent<AudioSource>().Play();
                                GameObject.Find("G6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G7Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            if (gameObject.transform.name == "G7")
                            {
                                GameObject.Find("G7").GetComponent<AudioSource>().Play();
                                GameObject.Find("G7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G8Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            if (gameObject.transform.name == "G8")
                            {
                                GameObject.Find("G8").GetComponent<AudioSource>().Play();
                                GameObject.Find("G8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body9").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes9").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G9Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            if (gameObject.transform.name == "G9")
                            {
                                GameObject.Find("G9").GetComponent<AudioSource>().Play();
                                GameObject.Find("G9").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body10").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes10").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G10Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            if (gameObject.transform.name == "G10")
                            {
                                GameObject.Find("G10").GetComponent<AudioSource>().Play();
                                GameObject.Find("G10").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body11").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes11").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G11Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            if (gameObject.transform.name == "G11")
                            {
                                GameObject.Find("G11").GetComponent<AudioSource>().Play();
                                GameObject.Find("G11").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body12").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes12").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G12Active();
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            if (gameObject.transform.position.x > 0.02f)
            {
                if (gameObject.transform.position.y > -3.03f)
                {
                    if (gameObject.transform.position.x < 1.65f)
                    {
                        if (gameObject.transform.position.y < -2.300f)
                        {
                            // G12 is the last numbered piece. Besides Body13 and Eyes13, it is the
                            // one that shows the Remover tool.
                            if (gameObject.transform.name == "G12")
                            {
                                GameObject.Find("G12").GetComponent<AudioSource>().Play();
                                GameObject.Find("G12").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Body13").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Eyes13").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                // The last bin piece also shows the Remover tool for the fading
                                // steps that follow.
                                GameObject.Find("Remover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                // Moves the panel on to G13 once the last bin piece has gone.
                                GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G13Active();
                            }
                        }
                    }
                }
            }
        }

        // The two fading cleaning steps each finish once their sprite drops below 0. At 0.008 per
        // frame from alpha 1, that is about 126 frames.
        if (Application.loadedLevelName == "BusCleaningScene") //After Bin destroy
        {
            // Logged on every drag frame in BusCleaningScene, bin pieces included, because it
            // comes before the rectangle and name tests.
            print("Velmor1");
            // Rectangle −3.09 < x < −0.94, −2.49 < y < −0.90. It lies entirely left of the bin
            // drop zone, so the two areas never overlap.
            if (gameObject.transform.position.x > -3.09f)
            {
                if (gameObject.transform.position.y > -2.49f)
                {
                    if (gameObject.transform.position.x < -0.94f)
                    {
                        if (gameObject.transform.position.y < -0.90f)
                        {
                            if (gameObject.transform.name == "Remover")
                            {
                                // L1's own alpha is the progress measure. From 1, at 0.008 per
                                // frame, it dips below 0 after about 126 frames.
                                if (GameObject.Find("L1").GetComponent<tk2dSprite>().color.a >= 0)
                                {

                                    GameObject.Find("L1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("L1").GetComponent<tk2dSprite>().color.a - 0.008f);
                                }
                                else
                                {

                                    GameObject.Find("L1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Remover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Remover's completion reveals Body14 and Eyes14, continuing
                                    // the numbering used by the bin pieces.
                                    GameObject.Find("Body14").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Eyes14").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Remover").GetComponent<AudioSource>().Stop();
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    // Moves the panel on to G14 once L1 has been cleared.
                                    GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G14Active();
                                }
                            }
                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "BusCleaningScene")
        {
            print("Velmor1");
            // Rectangle 0.9 < x < 2.94, −2.35 < y < 0.51. It overlaps the bin drop zone in a thin
            // strip: for example, (1.2, −2.32) lies in both, and only the held object's name
            // decides which block acts.
            if (gameObject.transform.position.x > 0.9f)
            {
                if (gameObject.transform.position.y > -2.35f)
                {
                    if (gameObject.transform.position.x < 2.94f)
                    {
                        if (gameObject.transform.position.y < 0.51f)
                        {
                            // Unlike Remover, this step turns on no Body or Eyes sprite when it
                            // completes.
                            if (gameObject.transform.name == "Remover1")
                            {
                                if (GameObject.Find("L2").GetComponent<tk2dSprite>().color.a >= 0)
                                {

                                    // L2 fades at the same 0.008 per frame as L1, about 126 frames
                                    // from alpha 1.
                                    GameObject.Find("L2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("L2").GetComponent<tk2dSprite>().color.a - 0.008f);
                                }
                                else
                                {
                                    GameObject.Find("L2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Remover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Remover1").GetComponent<AudioSource>().Stop();
                                    Destroy(gameObject.GetComponent<DragTool>());
                                    // The last call in BusCleaningScene from this class. After it,
                                    // the round in Program waits for nextLevelButton before
                                    // pressing the panel.
                                    GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().G15Active();
                                }
                            }
                        }
                    }
                }
            }
        }

        //Wire Scene
        if (Application.loadedLevelName == "WireScene")
        {
            // Wire steps finish on the first frame inside their area. Each one reveals the wire
            // beneath and calls the panel.
            if (gameObject.transform.position.x > -4.72f)
            {
                // Rectangle −4.72 < x < 1.58, 1.13 < y < 3.3. It is the top band of the wire
                // scene.
                if (gameObject.transform.position.y > 1.13f)
                {
                    if (gameObject.transform.position.x < 1.58f)
                    {
                        if (gameObject.transform.position.y < 3.3f)
                        {
                            // Each wire block checks only its name and rectangle. This class
                            // enforces no order among the three covers.
                            if (gameObject.transform.name == "Wirecover")
                            {
                                GameObject.Find("Wirecover").GetComponent<AudioSource>().Play();
                                // Revealing M2 is the only sprite change besides hiding the cover.
                                // There is no fading, because the step completes on the first
                                // frame inside the area.
                                GameObject.Find("M2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Wirecover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                Destroy(gameObject.GetComponent<DragTool>());
                                // Delay is called for the first cover, Delay1 for the second and
                                // nextLevel for the third. Each cover reaches the panel through a
                                // different method.
                                GameObject.Find("WirePanel").GetComponent<Wires>().Delay();

                            }

                        }
                    }
                }
            }
        }


        if (Application.loadedLevelName == "WireScene")
        {
            // Rectangle −0.97 < x < 4, −0.89 < y < 1.7. It overlaps the first wire area for y
            // between 1.13 and 1.7, where the name check keeps the blocks apart.
            if (gameObject.transform.position.x > -0.97f)
            {
                if (gameObject.transform.position.y > -0.89f)
                {
                    if (gameObject.transform.position.x < 4f)
                    {
                        if (gameObject.transform.position.y < 1.7f)
                        {
                            if (gameObject.transform.name == "Wirecover1")
                            {
                                GameObject.Find("Wirecover1").GetComponent<AudioSource>().Play();
                                // Mb2 is revealed under the second cover.
                                GameObject.Find("Mb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Wirecover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                Destroy(gameObject.GetComponent<DragTool>());
                                GameObject.Find("WirePanel").GetComponent<Wires>().Delay1();
                            }

                        }
                    }
                }
            }
        }
        if (Application.loadedLevelName == "WireScene")
        {
            // Rectangle −1.35 < x < 4.8, −2.12 < y < −0.05. It is the lowest wire area, and it
            // overlaps the second one only for y between −0.89 and −0.05.
            if (gameObject.transform.position.x > -1.35f)
            {
                if (gameObject.transform.position.y > -2.12f)
                {
                    if (gameObject.transform.position.x < 4.8f)
                    {
                        if (gameObject.transform.position.y < -0.05f)
                        {
                            if (gameObject.transform.name == "Wirecover2")
                            {
                                GameObject.Find("Wirecover2").GetComponent<AudioSource>().Play();
                                // Mb32 is revealed under the third cover.
                                GameObject.Find("Mb32").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("Wirecover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                // The third cover completes the scene and shows the next-level
                                // button.
                                GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<DragTool>());
                                // Called after nextLevelButton is shown, so the panel runs with
                                // the button already visible.
                                GameObject.Find("WirePanel").GetComponent<Wires>().nextLevel();
                            }

                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Runs only for tools whose component still exists. Completed tools destroyed their DragTool during
    /// the drag and do not come here.
    /// </summary>
    void OnMouseUp()
    {
        // Nothing in this class hides the cursor. This only ensures it is visible after a drag.
        Cursor.visible = true;
        // Puts back the order read in Start, undoing the 50 set on press. If Start had thrown,
        // Sortorder would still be 0.
        gameObject.GetComponent<tk2dSprite>().SortingOrder = Sortorder;  
        // Resumes the tween paused in OnMouseDown. Any tween that restarts here runs from the
        // restored slot, which is set just below.
        iTween.Resume(gameObject);
        // Local position is restored, so the tool always returns to its slot after an unfinished
        // drag.
        gameObject.transform.localPosition = myPos;
        
        // The null check is needed because the event has no subscribers until something attaches
        // to it.
        if (ActionUpEvent != null)
        {
            // Subscribers run before the scene's sounds and particles are stopped below, so any
            // sound they start in this scene could be stopped straight away.
            ActionUpEvent();
        }

        // Every tool sound in the scene is stopped, matching OnMouseDown, which may have started
        // several of them, and so are the spray and paint particles that the drag started.
        if (Application.loadedLevelName == "RepairingScene")
        {
            // All ten RepairingScene sources are stopped, matching the ten that OnMouseDown may
            // have started. Finished tools are only hidden, so Find still resolves them.
            GameObject.Find("BulitRemover").GetComponent<AudioSource>().Stop();
            GameObject.Find("BulitRemover1").GetComponent<AudioSource>().Stop();
            GameObject.Find("BulitRemover2").GetComponent<AudioSource>().Stop();
            GameObject.Find("CurshRemover").GetComponent<AudioSource>().Stop();
            GameObject.Find("CurshRemover1").GetComponent<AudioSource>().Stop();
            GameObject.Find("CurshRemover2").GetComponent<AudioSource>().Stop();
            GameObject.Find("DustRemover").GetComponent<AudioSource>().Stop();
            GameObject.Find("WaterPipe").GetComponent<AudioSource>().Stop();
            GameObject.Find("WaterRemover").GetComponent<AudioSource>().Stop();
            GameObject.Find("BusRepair1").GetComponent<AudioSource>().Stop();
            // The water spray is started only while the pipe is in its area. Stopping it on any
            // release in RepairingScene also covers a pipe that is let go before its step ends.
            GameObject.Find("paani").GetComponent<ParticleSystem>().Stop();

        }
        if (Application.loadedLevelName == "BusFrontScene")
        {
            // The only tool sound in BusFrontScene, matching OnMouseDown.
            GameObject.Find("CrusherRemover").GetComponent<AudioSource>().Stop();
        }

        if (Application.loadedLevelName == "BusCleaningScene")
        {
            // The bin pieces' one-shot drop sounds are not stopped here; only the two looping
            // remover sounds are.
            GameObject.Find("Remover").GetComponent<AudioSource>().Stop();
            GameObject.Find("Remover1").GetComponent<AudioSource>().Stop();
        }
        if (Application.loadedLevelName == "CollerScene")
        {
            GameObject.Find("CollorPump1").GetComponent<AudioSource>().Stop();
            GameObject.Find("CollorPump2").GetComponent<AudioSource>().Stop();
            GameObject.Find("CollorPump3").GetComponent<AudioSource>().Stop();
            GameObject.Find("CollorPump4").GetComponent<AudioSource>().Stop();
            // All four paint sprays are stopped along with the pump sounds, whichever pump was
            // held.
            GameObject.Find("blueParticle").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("YellowParticle").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("JamnyParticle").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("GreenParticle").GetComponent<ParticleSystem>().Stop();

        }
    }
    /// <summary>
    /// Set and compared only through posTaken in OnMouseDrag.
    /// </summary>
    public Vector3 Pos;
    /// <summary>
    /// crk2, crk3, crk4, a, flag2 and flagb are not read in this class.
    /// </summary>
    public bool crk2 = false;

    public bool crk3 = false;
    public bool crk4 = false;
    public bool a = false;
    private int posTaken = 0;
    private int flag2 = 0;
    private int flagb=0;
}
