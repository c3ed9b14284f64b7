/*
 * Swaps two large sets of scene objects a fixed time after the player enters a trigger. When a
 * collider tagged "Player" enters, OnTriggerEnter shows Warning and schedules t1 and t2 five
 * seconds ahead, by name, through Invoke. t1 activates the eighty PlayeroffNF2 objects and then
 * deactivates the eighty PlayeroffNF objects, so the two sets trade places. t2 only schedules t3
 * three seconds later. The swap is one-way: nothing in this class turns Warning off or restores
 * either set.
 */
using UnityEngine;

/// <summary>
/// For OnTriggerEnter to fire, Unity needs a collider on this object marked as a trigger, and a
/// Rigidbody on one of the two colliding objects.
/// </summary>
public class PlayerWarning1 : MonoBehaviour {

    public GameObject Car;

	/// <summary>
	/// First set, hidden by t1. Every one of the eighty fields must be assigned in the Inspector;
	/// an empty one throws a NullReferenceException at its line and leaves the objects after it
	/// untouched.
	/// </summary>
	public GameObject Playeroff1F;
	public GameObject Playeroff2F;
	public GameObject Playeroff3F;
	public GameObject Playeroff4F;
	public GameObject Playeroff5F;
	public GameObject Playeroff6F;
	public GameObject Playeroff7F;
	public GameObject Playeroff8F;
	public GameObject Playeroff9F;
	public GameObject Playeroff10F;
	public GameObject Playeroff11F;
	public GameObject Playeroff12F;
	public GameObject Playeroff13F;
	public GameObject Playeroff14F;
	public GameObject Playeroff15F;
	public GameObject Playeroff16F;
	public GameObject Playeroff17F;
	public GameObject Playeroff18F;
	public GameObject Playeroff19F;
	public GameObject Playeroff20F;
	public GameObject Playeroff21F;
	public GameObject Playeroff22F;
	public GameObject Playeroff23F;
	public GameObject Playeroff24F;
	public GameObject Playeroff25F;
	public GameObject Playeroff26F;
	public GameObject Playeroff27F;
	public GameObject Playeroff28F;
	public GameObject Playeroff29F;
	public GameObject Playeroff30F;
	public GameObject Playeroff31F;
	public GameObject Playeroff32F;
	public GameObject Playeroff33F;
	public GameObject Playeroff34F;
	public GameObject Playeroff35F;
	public GameObject Playeroff36F;
	public GameObject Playeroff37F;
	public GameObject Playeroff38F;
	public GameObject Playeroff39F;
	public GameObject Playeroff40F;
	public GameObject Playeroff41F;
	public GameObject Playeroff42F;
	public GameObject Playeroff43F;
	public GameObject Playeroff44F;
	public GameObject Playeroff45F;
	public GameObject Playeroff46F;
	public GameObject Playeroff47F;
	public GameObject Playeroff48F;
	public GameObject Playeroff49F;
	public GameObject Playeroff50F;
	public GameObject Playeroff51F;
	public GameObject Playeroff52F;
	public GameObject Playeroff53F;
	public GameObject Playeroff54F;
	public GameObject Playeroff55F;
	public GameObject Playeroff56F;
	public GameObject Playeroff57F;
	public GameObject Playeroff58F;
	public GameObject Playeroff59F;
	public GameObject Playeroff60F;
	public GameObject Playeroff61F;
	public GameObject Playeroff62F;
	public GameObject Playeroff63F;
	public GameObject Playeroff64F;
	public GameObject Playeroff65F;
	public GameObject Playeroff66F;
	public GameObject Playeroff67F;
	public GameObject Playeroff68F;
	public GameObject Playeroff69F;
	public GameObject Playeroff70F;
	public GameObject Playeroff71F;
	public GameObject Playeroff72F;
	public GameObject Playeroff73F;
	public GameObject Playeroff74F;
	public GameObject Playeroff75F;
	public GameObject Playeroff76F;
	public GameObject Playeroff77F;
	public GameObject Playeroff78F;
	public GameObject Playeroff79F;
	public GameObject Playeroff80F;

	/// <summary>
	/// Second set, shown by t1 before any PlayeroffNF is hidden. Because of that order, a failure
	/// anywhere in this list leaves the whole first set still active.
	/// </summary>
	public GameObject Playeroff1F2;
	public GameObject Playeroff2F2;
	public GameObject Playeroff3F2;
	public GameObject Playeroff4F2;
	public GameObject Playeroff5F2;
	public GameObject Playeroff6F2;
	public GameObject Playeroff7F2;
	public GameObject Playeroff8F2;
	public GameObject Playeroff9F2;
	public GameObject Playeroff10F2;
	public GameObject Playeroff11F2;
	public GameObject Playeroff12F2;
	public GameObject Playeroff13F2;
	public GameObject Playeroff14F2;
	public GameObject Playeroff15F2;
	public GameObject Playeroff16F2;
	public GameObject Playeroff17F2;
	public GameObject Playeroff18F2;
	public GameObject Playeroff19F2;
	public GameObject Playeroff20F2;
	public GameObject Playeroff21F2;
	public GameObject Playeroff22F2;
	public GameObject Playeroff23F2;
	public GameObject Playeroff24F2;
	public GameObject Playeroff25F2;
	public GameObject Playeroff26F2;
	public GameObject Playeroff27F2;
	public GameObject Playeroff28F2;
	public GameObject Playeroff29F2;
	public GameObject Playeroff30F2;
	public GameObject Playeroff31F2;
	public GameObject Playeroff32F2;
	public GameObject Playeroff33F2;
	public GameObject Playeroff34F2;
	public GameObject Playeroff35F2;
	public GameObject Playeroff36F2;
	public GameObject Playeroff37F2;
	public GameObject Playeroff38F2;
	public GameObject Playeroff39F2;
	public GameObject Playeroff40F2;
	public GameObject Playeroff41F2;
	public GameObject Playeroff42F2;
	public GameObject Playeroff43F2;
	public GameObject Playeroff44F2;
	public GameObject Playeroff45F2;
	public GameObject Playeroff46F2;
	public GameObject Playeroff47F2;
	public GameObject Playeroff48F2;
	public GameObject Playeroff49F2;
	public GameObject Playeroff50F2;
	public GameObject Playeroff51F2;
	public GameObject Playeroff52F2;
	public GameObject Playeroff53F2;
	public GameObject Playeroff54F2;
	public GameObject Playeroff55F2;
	public GameObject Playeroff56F2;
	public GameObject Playeroff57F2;
	public GameObject Playeroff58F2;
	public GameObject Playeroff59F2;
	public GameObject Playeroff60F2;
	public GameObject Playeroff61F2;
	public GameObject Playeroff62F2;
	public GameObject Playeroff63F2;
	public GameObject Playeroff64F2;
	public GameObject Playeroff65F2;
	public GameObject Playeroff66F2;
	public GameObject Playeroff67F2;
	public GameObject Playeroff68F2;
	public GameObject Playeroff69F2;
	public GameObject Playeroff70F2;
	public GameObject Playeroff71F2;
	public GameObject Playeroff72F2;
	public GameObject Playeroff73F2;
	public GameObject Playeroff74F2;
	public GameObject Playeroff75F2;
	public GameObject Playeroff76F2;
	public GameObject Playeroff77F2;
	public GameObject Playeroff78F2;
	public GameObject Playeroff79F2;
	public GameObject Playeroff80F2;

    /// <summary>
    /// Shown at once on entry, five seconds before the swap.
    /// </summary>
    public GameObject Warning;

/// <summary>
/// The tag test is an exact, case-sensitive string match on the entering collider's GameObject, so
/// any object tagged "Player" qualifies. Each qualifying entry schedules its own t1 and t2.
/// Entering twice within five seconds therefore runs t1 twice; the second run only sets objects to
/// the state they already have.
/// </summary>
void OnTriggerEnter(Collider Col)
{
	if (Col.gameObject.tag == "Player")
				{
				Warning.SetActive(true);
				// Invoke finds the method by its name string, which the compiler does not check,
				// so renaming t1, t2 or t3 requires editing these strings too.
				Invoke("t2", 5);
				// Both calls use the same 5 second delay, and no order between them is relied on:
				// t2 changes no objects, so the visible result is the same whichever runs first.
				Invoke("t1", 5);
				}
}

/// <summary>
/// Schedules t3 three seconds after itself, which is 8 seconds after the trigger entry (5 + 3).
/// </summary>
void t2()
	{
		
		Invoke("t3", 3);
	}

	void t3()
	{
		
	}

/// <summary>
/// Runs once for each scheduled Invoke, five seconds after the entry that scheduled it.
/// </summary>
void t1()
	{
		
		// All 160 calls finish within this one method call, so no frame is rendered with the swap
		// half done. Putting the F2 set first matters only if a line throws.
		Playeroff1F2.SetActive(true);
		Playeroff2F2.SetActive(true);
		Playeroff3F2.SetActive(true);
		Playeroff4F2.SetActive(true);
		Playeroff5F2.SetActive(true);
		Playeroff6F2.SetActive(true);
		Playeroff7F2.SetActive(true);
		Playeroff8F2.SetActive(true);
		Playeroff9F2.SetActive(true);
		Playeroff10F2.SetActive(true);
		Playeroff11F2.SetActive(true);
		Playeroff12F2.SetActive(true);
		Playeroff13F2.SetActive(true);
		Playeroff14F2.SetActive(true);
		Playeroff15F2.SetActive(true);
		Playeroff16F2.SetActive(true);
		Playeroff17F2.SetActive(true);
		Playeroff18F2.SetActive(true);
		Playeroff19F2.SetActive(true);
		Playeroff20F2.SetActive(true);
		Playeroff21F2.SetActive(true);
		Playeroff22F2.SetActive(true);
		Playeroff23F2.SetActive(true);
		Playeroff24F2.SetActive(true);
		Playeroff25F2.SetActive(true);
		Playeroff26F2.SetActive(true);
		Playeroff27F2.SetActive(true);
		Playeroff28F2.SetActive(true);
		Playeroff29F2.SetActive(true);
		Playeroff30F2.SetActive(true);
		Playeroff31F2.SetActive(true);
		Playeroff32F2.SetActive(true);
		Playeroff33F2.SetActive(true);
		Playeroff34F2.SetActive(true);
		Playeroff35F2.SetActive(true);
		Playeroff36F2.SetActive(true);
		Playeroff37F2.SetActive(true);
		Playeroff38F2.SetActive(true);
		Playeroff39F2.SetActive(true);
		Playeroff40F2.SetActive(true);
		Playeroff41F2.SetActive(true);
		Playeroff42F2.SetActive(true);
		Playeroff43F2.SetActive(true);
		Playeroff44F2.SetActive(true);
		Playeroff45F2.SetActive(true);
		Playeroff46F2.SetActive(true);
		Playeroff47F2.SetActive(true);
		Playeroff48F2.SetActive(true);
		Playeroff49F2.SetActive(true);
		Playeroff50F2.SetActive(true);
		Playeroff51F2.SetActive(true);
		Playeroff52F2.SetActive(true);
		Playeroff53F2.SetActive(true);
		Playeroff54F2.SetActive(true);
		Playeroff55F2.SetActive(true);
		Playeroff56F2.SetActive(true);
		Playeroff57F2.SetActive(true);
		Playeroff58F2.SetActive(true);
		Playeroff59F2.SetActive(true);
		Playeroff60F2.SetActive(true);
		Playeroff61F2.SetActive(true);
		Playeroff62F2.SetActive(true);
		Playeroff63F2.SetActive(true);
		Playeroff64F2.SetActive(true);
		Playeroff65F2.SetActive(true);
		Playeroff66F2.SetActive(true);
		Playeroff67F2.SetActive(true);
		Playeroff68F2.SetActive(true);
		Playeroff69F2.SetActive(true);
		Playeroff70F2.SetActive(true);
		Playeroff71F2.SetActive(true);
		Playeroff72F2.SetActive(true);
		Playeroff73F2.SetActive(true);
		Playeroff74F2.SetActive(true);
		Playeroff75F2.SetActive(true);
		Playeroff76F2.SetActive(true);	
		Playeroff77F2.SetActive(true);
		Playeroff78F2.SetActive(true);
		Playeroff79F2.SetActive(true);
		Playeroff80F2.SetActive(true);
		// From here the first set is hidden. SetActive(false) also deactivates everything under
		// each of these objects in the hierarchy.
		Playeroff1F.SetActive(false);
		Playeroff2F.SetActive(false);
		Playeroff3F.SetActive(false);
		Playeroff4F.SetActive(false);
		Playeroff5F.SetActive(false);
		Playeroff6F.SetActive(false);
		Playeroff7F.SetActive(false);
		Playeroff8F.SetActive(false);
		Playeroff9F.SetActive(false);
		Playeroff10F.SetActive(false);
		Playeroff11F.SetActive(false);
		Playeroff12F.SetActive(false);
		Playeroff13F.SetActive(false);
		Playeroff14F.SetActive(false);
		Playeroff15F.SetActive(false);
		Playeroff16F.SetActive(false);
		Playeroff17F.SetActive(false);
		Playeroff18F.SetActive(false);
		Playeroff19F.SetActive(false);
		Playeroff20F.SetActive(false);
		Playeroff21F.SetActive(false);
		Playeroff22F.SetActive(false);
		Playeroff23F.SetActive(false);
		Playeroff24F.SetActive(false);
		Playeroff25F.SetActive(false);
		Playeroff26F.SetActive(false);
		Playeroff27F.SetActive(false);
		Playeroff28F.SetActive(false);
		Playeroff29F.SetActive(false);
		Playeroff30F.SetActive(false);
		Playeroff31F.SetActive(false);
		Playeroff32F.SetActive(false);
		Playeroff33F.SetActive(false);
		Playeroff34F.SetActive(false);
		Playeroff35F.SetActive(false);
		Playeroff36F.SetActive(false);
		Playeroff37F.SetActive(false);
		Playeroff38F.SetActive(false);
		Playeroff39F.SetActive(false);
		Playeroff40F.SetActive(false);
		Playeroff41F.SetActive(false);
		Playeroff42F.SetActive(false);
		Playeroff43F.SetActive(false);
		Playeroff44F.SetActive(false);
		Playeroff45F.SetActive(false);
		Playeroff46F.SetActive(false);
		Playeroff47F.SetActive(false);
		Playeroff48F.SetActive(false);
		Playeroff49F.SetActive(false);
		Playeroff50F.SetActive(false);
		Playeroff51F.SetActive(false);
		Playeroff52F.SetActive(false);
		Playeroff53F.SetActive(false);
		Playeroff54F.SetActive(false);
		Playeroff55F.SetActive(false);
		Playeroff56F.SetActive(false);
		Playeroff57F.SetActive(false);
		Playeroff58F.SetActive(false);
		Playeroff59F.SetActive(false);
		Playeroff60F.SetActive(false);
		Playeroff61F.SetActive(false);
		Playeroff62F.SetActive(false);
		Playeroff63F.SetActive(false);
		Playeroff64F.SetActive(false);
		Playeroff65F.SetActive(false);
		Playeroff66F.SetActive(false);
		Playeroff67F.SetActive(false);	
		Playeroff68F.SetActive(false);
		Playeroff69F.SetActive(false);
		Playeroff70F.SetActive(false);
		Playeroff71F.SetActive(false);
		Playeroff72F.SetActive(false);
		Playeroff73F.SetActive(false);
		Playeroff74F.SetActive(false);
		Playeroff75F.SetActive(false);
		Playeroff76F.SetActive(false);
		Playeroff77F.SetActive(false);
		Playeroff78F.SetActive(false);
		Playeroff79F.SetActive(false);
		// After this line the swap is complete and stays that way, since no code in this class
		// sets these objects active again.
		Playeroff80F.SetActive(false);
	}
}
