/*
 * Removes a background particle object at scene start unless the loaded level belongs to the world
 * that the object's name refers to. Start picks one branch by the exact GameObject name,
 * "Background Particles W1" through "Background Particles W8". That branch then compares
 * Application.loadedLevelName with the 80 level names, out of W1L1 to W9L10, that belong to other
 * worlds. Any match calls Destroy on the whole GameObject. A scene from the object's own world, or
 * any name not in that list, leaves it alone. No state is kept, and the outcome depends only on
 * those two strings when Start runs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The class declares no fields and exposes only Start, so its whole effect is the single
/// keep-or-destroy decision. Unity calls Start once for each enabled instance before its first
/// Update, or later when a disabled instance is first enabled, so the decision reflects the scene
/// name at that moment. Because Start is public, other code may also call it, and every call
/// repeats the same checks.
/// </summary>
[System.Serializable]
public class BackgroundParticles : MonoBehaviour
{

	// Use this for initialization
	public void Start()
	{
		// The name tests form one else-if chain, so at most one branch runs for any object. String
		// == in C# is an ordinal, case-sensitive comparison. "Background Particles W1" enters
		// here, but a lowercase variant, an extra space, or the "(Clone)" suffix that Instantiate
		// appends fails all eight tests, and Start then ends without touching the object. This
		// branch keeps the particles only in W1 scenes, because it lists every W2 to W9 level and
		// no W1 level.
		if (gameObject.name == "Background Particles W1") {
			// These checks are separate ifs, not an else-if chain, yet a scene has one name, so at
			// most one of the 80 tests in a branch can be true. Equality is on the whole string,
			// so this test is not satisfied by a scene called "W2L10" or "W2L1a". That is why each
			// of the ten levels per world has its own test. Worked case: W1 particles in scene
			// "W2L1" match here and are queued for removal.
			if (Application.loadedLevelName == "W2L1") {
				// Destroy on gameObject removes the object together with its components and child
				// objects, not just this script. The call does not return early: Start goes on
				// through the remaining 79 comparisons, which all fail for the same name. Unity
				// performs the destruction after the current update loop, so code still running in
				// this frame may find the object present.
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L10") {
				Destroy (gameObject);
			}
			// W3 scenes also remove the W1 object. Traced example for scene "W3L7": the ten W2
			// tests above all fail, then W3L1 through W3L6 fail. The W3L7 test a few checks below
			// matches and calls Destroy, and the tests after it still run but cannot match.
			if (Application.loadedLevelName == "W3L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L10") {
				Destroy (gameObject);
			}
			// The groups run in ascending world order with ten tests each. The order has no effect
			// on the result, since one match anywhere is enough to destroy and no test depends on
			// an earlier one. A test can therefore be moved or inserted anywhere within the
			// branch.
			if (Application.loadedLevelName == "W4L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L10") {
				Destroy (gameObject);
			}
			// The level names are fixed literals, one test per level. A scene named, for example,
			// "W5L11" matches nothing in this branch, so W1 particles stay in it. A test for that
			// name must be added here, and in every other branch that excludes W5, for those
			// particles to be removed there.
			if (Application.loadedLevelName == "W5L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L10") {
				Destroy (gameObject);
			}
			// A scene whose name does not follow the WnLm pattern, for instance "Menu", passes
			// every test in this and all other branches. Each particle object present in such a
			// scene is therefore kept.
			if (Application.loadedLevelName == "W6L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L10") {
				Destroy (gameObject);
			}
			// Case counts as well: a scene saved as "w7l1" or "W7l1" differs from "W7L1" and is
			// not matched here, leaving the W1 object in place.
			if (Application.loadedLevelName == "W7L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L10") {
				Destroy (gameObject);
			}
			// Only L1 to L10 are listed for each world. A scene named "W8L11" or "W8L0" is
			// compared with all ten W8 names, fails each, and so does not remove the W1 object.
			// The same limit holds in every branch.
			if (Application.loadedLevelName == "W8L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L10") {
				Destroy (gameObject);
			}
			// W9 scenes remove the W1 particles like every other non-W1 world. The chain has no
			// branch for an object named "Background Particles W9", so W9 names appear in this
			// class only as scenes in which other worlds' particles are destroyed.
			if (Application.loadedLevelName == "W9L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L9") {
				Destroy (gameObject);
			}
			// Last of the 80 tests in the W1 branch. When none has matched, for instance in scene
			// "W1L4", Start returns and the object remains. This class has no other method that
			// repeats the check, so the result holds until Start is called again or a new instance
			// starts.
			if (Application.loadedLevelName == "W9L10") {
				Destroy (gameObject);
			}
		}

		else if (gameObject.name == "Background Particles W2") { 
			// Entered only for an object named exactly "Background Particles W2". The branch keeps
			// it in W2 scenes by testing W1 and then W3 through W9, eighty names in all. Worked
			// case: W2 particles loaded with scene "W1L1" match this first test and are destroyed,
			// while with "W2L1" the branch finishes without a match.
			if (Application.loadedLevelName == "W1L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L9") {
				Destroy (gameObject);
			}
			// W1L10 closes the W1 group, and the next test jumps to W3L1. Leaving out the ten W2
			// names at exactly this point is the only thing that makes this branch keep W2
			// particles. A scene such as "W2L6" passes through all 80 tests unmatched.
			if (Application.loadedLevelName == "W1L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L10") {
				Destroy (gameObject);
			}
			// From here to the end, the W2 branch lists the same W4 to W9 names, in the same
			// order, as the W1 branch. Only the first twenty tests differ between the two.
			if (Application.loadedLevelName == "W4L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L9") {
				Destroy (gameObject);
			}
			// End of the W2 branch. After this brace, control leaves the else-if chain and Start
			// returns. Whether or not Destroy was queued, no other name branch is tried for the
			// same object.
			if (Application.loadedLevelName == "W9L10") {
				Destroy (gameObject);
			}
		}

		else if (gameObject.name == "Background Particles W3") { 
			// Entered only for "Background Particles W3". The list holds W1, W2 and W4 to W9,
			// again 80 names. Example: W3 particles in scene "W2L9" fail the ten W1 tests, fail
			// W2L1 through W2L8, and then match the W2L9 test, queuing the object for removal.
			if (Application.loadedLevelName == "W1L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L9") {
				Destroy (gameObject);
			}
			// After W2L10 the list resumes at W4L1, omitting W3L1 to W3L10. Those ten omitted
			// names are the only WnLm scenes in which W3 particles survive. For them to also stay
			// in some other world's scenes, that world's ten tests would have to come out of this
			// branch.
			if (Application.loadedLevelName == "W2L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L10") {
				Destroy (gameObject);
			}
			// The fifty tests from here to the end, W5 through W9, appear in the same order in the
			// W1, W2 and W4 branches.
			if (Application.loadedLevelName == "W5L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L9") {
				Destroy (gameObject);
			}
			// Closing test for W3. If the scene is, say, "W3L2", none of the 80 names equalled it,
			// and the object stays active for this scene.
			if (Application.loadedLevelName == "W9L10") {
				Destroy (gameObject);
			}
		}

		else if (gameObject.name == "Background Particles W4") { 
			// Entered for "Background Particles W4" only. Its 80 tests cover W1 to W3 and W5 to
			// W9. Example with scene "W6L10": the W1, W2, W3 and W5 groups fail, then the W6 group
			// fails at W6L1 to W6L9 and matches at W6L10.
			if (Application.loadedLevelName == "W1L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L9") {
				Destroy (gameObject);
			}
			// W3L10 ends the first part of this list, and the following test is W5L1, so the W4
			// group is the gap. A W4 scene compares unsuccessfully against every name and leaves
			// the W4 particles in place.
			if (Application.loadedLevelName == "W3L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L9") {
				Destroy (gameObject);
			}
			// Last check for the W4 object. Reaching the end without a match is the normal outcome
			// in the object's own world and in any scene whose name is not one of the listed 80.
			if (Application.loadedLevelName == "W9L10") {
				Destroy (gameObject);
			}
		}

		else if (gameObject.name == "Background Particles W5") {  
			// Used for "Background Particles W5". The branch lists W1 to W4, then W6 to W9. Traced
			// case: W5 particles in scene "W4L10" match the last test of the W4 group, so Destroy
			// runs. W5 particles in "W5L10" find no equal string anywhere in this branch.
			if (Application.loadedLevelName == "W1L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L9") {
				Destroy (gameObject);
			}
			// The W5 names are skipped here: after W4L10 the next test is W6L1. The position of
			// this gap moves one world along in each branch, which lets a reader check which world
			// a branch keeps.
			if (Application.loadedLevelName == "W4L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L9") {
				Destroy (gameObject);
			}
			// End of the W5 branch. Like the others, it makes 80 string comparisons whether or not
			// one matched, since no test returns from the method.
			if (Application.loadedLevelName == "W9L10") {
				Destroy (gameObject);
			}
		}

		else if (gameObject.name == "Background Particles W6") {
			// Applies to "Background Particles W6". Fifty names for W1 to W5 come first, then
			// thirty for W7 to W9. Example: scene "W1L1" matches immediately, while scene "W6L3"
			// fails all 80 and the object is kept.
			if (Application.loadedLevelName == "W1L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L9") {
				Destroy (gameObject);
			}
			// W5L10 ends the block before the gap, and the next test is W7L1, so no W6 name
			// appears in this branch.
			if (Application.loadedLevelName == "W5L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L9") {
				Destroy (gameObject);
			}
			// Final W6 test. A match on "W9L10" here destroys W6 particles. Every W6 scene, and
			// any name outside the listed set, reaches the closing brace with the object intact.
			if (Application.loadedLevelName == "W9L10") {
				Destroy (gameObject);
			}
		}

		else if (gameObject.name == "Background Particles W7") {
			// Applies to "Background Particles W7". Sixty names for W1 to W6 are followed by
			// twenty for W8 and W9. Traced case for scene "W8L2": all sixty earlier tests fail,
			// W8L1 fails, and W8L2 matches, so Destroy is called.
			if (Application.loadedLevelName == "W1L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L10") {
				Destroy (gameObject);
			}
			// The sixty tests for W1 through W6 in this branch are the same sixty, in the same
			// order, that open the W8 branch.
			if (Application.loadedLevelName == "W5L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L9") {
				Destroy (gameObject);
			}
			// After W6L10 the list resumes at W8L1. W7L1 to W7L10 are left out, so those are the
			// only WnLm scenes in which W7 particles remain.
			if (Application.loadedLevelName == "W6L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W8L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L9") {
				Destroy (gameObject);
			}
			// End of the W7 branch. No test for this object remains after this one, and Start
			// returns.
			if (Application.loadedLevelName == "W9L10") {
				Destroy (gameObject);
			}
		}

		else if (gameObject.name == "Background Particles W8") {
			// Last branch of the chain, for "Background Particles W8". It lists seventy names for
			// W1 to W7 and then ten for W9. An object whose name matches none of the eight branch
			// tests never reaches any level comparison.
			if (Application.loadedLevelName == "W1L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W1L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W2L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W3L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W4L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W5L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L9") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W6L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W7L9") {
				Destroy (gameObject);
			}
			// W7L10 comes just before the W8 gap, and the next test is W9L1, so W8 scenes do not
			// remove the W8 object.
			if (Application.loadedLevelName == "W7L10") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L1") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L2") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L3") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L4") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L5") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L6") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L7") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L8") {
				Destroy (gameObject);
			}
			if (Application.loadedLevelName == "W9L9") {
				Destroy (gameObject);
			}
			// Final comparison in the method. In scene "W9L10", W8 particles match here and are
			// destroyed. In "W8L10" this test fails like the other 79, control falls out of the
			// chain, and Start ends with the object kept.
			if (Application.loadedLevelName == "W9L10") {
				Destroy (gameObject);
			}
		}
	}
}
