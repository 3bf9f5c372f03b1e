/*
 * Sets a UI Text label, once when the object starts, to a "Level W-L" caption based on the name of
 * the loaded scene. The scene name is tested in turn against 90 names, W1L1 through W9L10, with
 * ten levels for each of nine worlds. The first exact match writes its caption. Any other name
 * leaves the label as it already was. For example, scene "W3L7" reaches the "W3L7" branch and the
 * label reads "Level 3-7".
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Expects a Text component on the same GameObject. Every branch looks it up with
/// GetComponent&lt;Text&gt;() and writes only its text property; nothing else on the object is read
/// or changed.
/// </summary>
public class LevelIntroText : MonoBehaviour
{
	/// <summary>
	/// Start runs once, before this object's first Update, so the label is set from the scene
	/// loaded at that time. Nothing in this class sets it again afterwards.
	/// </summary>
	void Start()
	{
		// Each test is exact, case-sensitive string equality, not a prefix or pattern match. A
		// name that differs in case or has extra characters fails every branch. The names are all
		// distinct and else-if stops at the first true test, so at most one branch runs and the
		// order of the tests does not change the result.
		if (Application.loadedLevelName == "W1L1")
		{
			// Each caption is written out by hand rather than parsed from the scene name. The
			// digit after W becomes the world and the number after L becomes the level, joined by
			// a hyphen: "W1L1" gives "Level 1-1". Renaming a scene without editing its branch
			// sends it to the no-match case.
			GetComponent<Text>().text = "Level 1-1";
		}

		else if (Application.loadedLevelName == "W1L2")
		{
			GetComponent<Text>().text = "Level 1-2";
		}

		else if (Application.loadedLevelName == "W1L3")
		{
			GetComponent<Text>().text = "Level 1-3";
		}

		else if (Application.loadedLevelName == "W1L4")
		{
			GetComponent<Text>().text = "Level 1-4";
		}

		else if (Application.loadedLevelName == "W1L5")
		{
			GetComponent<Text>().text = "Level 1-5";
		}

		else if (Application.loadedLevelName == "W1L6")
		{
			GetComponent<Text>().text = "Level 1-6";
		}

		else if (Application.loadedLevelName == "W1L7")
		{
			GetComponent<Text>().text = "Level 1-7";
		}

		else if (Application.loadedLevelName == "W1L8")
		{
			GetComponent<Text>().text = "Level 1-8";
		}

		else if (Application.loadedLevelName == "W1L9")
		{
			GetComponent<Text>().text = "Level 1-9";
		}

		else if (Application.loadedLevelName == "W1L10")
		{
			// Equality matching keeps "W1L10" from being caught by the earlier "W1L1" test. It
			// fails that test and every one after it until this branch, so it shows "Level 1-10"
			// rather than "Level 1-1".
			GetComponent<Text>().text = "Level 1-10";
		}

		else if (Application.loadedLevelName == "W2L1")
		{
			// From here each world repeats the same ten-branch block with its own world digit.
			// Adding a level or a world means adding another pair of scene name and caption. A
			// name such as "W1L11" or "W10L1" has no branch and leaves the label unchanged.
			GetComponent<Text>().text = "Level 2-1";
		}

		else if (Application.loadedLevelName == "W2L2")
		{
			GetComponent<Text>().text = "Level 2-2";
		}

		else if (Application.loadedLevelName == "W2L3")
		{
			GetComponent<Text>().text = "Level 2-3";
		}

		else if (Application.loadedLevelName == "W2L4")
		{
			GetComponent<Text>().text = "Level 2-4";
		}

		else if (Application.loadedLevelName == "W2L5")
		{
			GetComponent<Text>().text = "Level 2-5";
		}

		else if (Application.loadedLevelName == "W2L6")
		{
			GetComponent<Text>().text = "Level 2-6";
		}

		else if (Application.loadedLevelName == "W2L7")
		{
			GetComponent<Text>().text = "Level 2-7";
		}

		else if (Application.loadedLevelName == "W2L8")
		{
			GetComponent<Text>().text = "Level 2-8";
		}

		else if (Application.loadedLevelName == "W2L9")
		{
			GetComponent<Text>().text = "Level 2-9";
		}

		else if (Application.loadedLevelName == "W2L10")
		{
			// World 2 ends at level 10 like the others. The next test moves on to "W3L1", so there
			// is no catch-all between worlds.
			GetComponent<Text>().text = "Level 2-10";
		}

		else if (Application.loadedLevelName == "W3L1")
		{
			GetComponent<Text>().text = "Level 3-1";
		}

		else if (Application.loadedLevelName == "W3L2")
		{
			GetComponent<Text>().text = "Level 3-2";
		}

		else if (Application.loadedLevelName == "W3L3")
		{
			GetComponent<Text>().text = "Level 3-3";
		}

		else if (Application.loadedLevelName == "W3L4")
		{
			GetComponent<Text>().text = "Level 3-4";
		}

		else if (Application.loadedLevelName == "W3L5")
		{
			GetComponent<Text>().text = "Level 3-5";
		}

		else if (Application.loadedLevelName == "W3L6")
		{
			GetComponent<Text>().text = "Level 3-6";
		}

		else if (Application.loadedLevelName == "W3L7")
		{
			GetComponent<Text>().text = "Level 3-7";
		}

		else if (Application.loadedLevelName == "W3L8")
		{
			GetComponent<Text>().text = "Level 3-8";
		}

		else if (Application.loadedLevelName == "W3L9")
		{
			GetComponent<Text>().text = "Level 3-9";
		}

		else if (Application.loadedLevelName == "W3L10")
		{
			// Only one branch runs per Start, so GetComponent<Text>() is looked up once no matter
			// how many branches precede the match. The lookup cost does not grow with the length
			// of the chain, though the string tests do.
			GetComponent<Text>().text = "Level 3-10";
		}

		else if (Application.loadedLevelName == "W4L1")
		{
			GetComponent<Text>().text = "Level 4-1";
		}

		else if (Application.loadedLevelName == "W4L2")
		{
			GetComponent<Text>().text = "Level 4-2";
		}

		else if (Application.loadedLevelName == "W4L3")
		{
			GetComponent<Text>().text = "Level 4-3";
		}

		else if (Application.loadedLevelName == "W4L4")
		{
			GetComponent<Text>().text = "Level 4-4";
		}

		else if (Application.loadedLevelName == "W4L5")
		{
			GetComponent<Text>().text = "Level 4-5";
		}

		else if (Application.loadedLevelName == "W4L6")
		{
			GetComponent<Text>().text = "Level 4-6";
		}

		else if (Application.loadedLevelName == "W4L7")
		{
			GetComponent<Text>().text = "Level 4-7";
		}

		else if (Application.loadedLevelName == "W4L8")
		{
			GetComponent<Text>().text = "Level 4-8";
		}

		else if (Application.loadedLevelName == "W4L9")
		{
			GetComponent<Text>().text = "Level 4-9";
		}

		else if (Application.loadedLevelName == "W4L10")
		{
			GetComponent<Text>().text = "Level 4-10";
		}

		else if (Application.loadedLevelName == "W5L1")
		{
			GetComponent<Text>().text = "Level 5-1";
		}

		else if (Application.loadedLevelName == "W5L2")
		{
			GetComponent<Text>().text = "Level 5-2";
		}

		else if (Application.loadedLevelName == "W5L3")
		{
			GetComponent<Text>().text = "Level 5-3";
		}

		else if (Application.loadedLevelName == "W5L4")
		{
			GetComponent<Text>().text = "Level 5-4";
		}

		else if (Application.loadedLevelName == "W5L5")
		{
			GetComponent<Text>().text = "Level 5-5";
		}

		else if (Application.loadedLevelName == "W5L6")
		{
			GetComponent<Text>().text = "Level 5-6";
		}

		else if (Application.loadedLevelName == "W5L7")
		{
			GetComponent<Text>().text = "Level 5-7";
		}

		else if (Application.loadedLevelName == "W5L8")
		{
			GetComponent<Text>().text = "Level 5-8";
		}

		else if (Application.loadedLevelName == "W5L9")
		{
			GetComponent<Text>().text = "Level 5-9";
		}

		else if (Application.loadedLevelName == "W5L10")
		{
			// World 5's tenth level follows the same rule: "W5L10" matches here and shows "Level
			// 5-10".
			GetComponent<Text>().text = "Level 5-10";
		}

		else if (Application.loadedLevelName == "W6L1")
		{
			GetComponent<Text>().text = "Level 6-1";
		}

		else if (Application.loadedLevelName == "W6L2")
		{
			GetComponent<Text>().text = "Level 6-2";
		}

		else if (Application.loadedLevelName == "W6L3")
		{
			GetComponent<Text>().text = "Level 6-3";
		}

		else if (Application.loadedLevelName == "W6L4")
		{
			GetComponent<Text>().text = "Level 6-4";
		}

		else if (Application.loadedLevelName == "W6L5")
		{
			GetComponent<Text>().text = "Level 6-5";
		}

		else if (Application.loadedLevelName == "W6L6")
		{
			GetComponent<Text>().text = "Level 6-6";
		}

		else if (Application.loadedLevelName == "W6L7")
		{
			GetComponent<Text>().text = "Level 6-7";
		}

		else if (Application.loadedLevelName == "W6L8")
		{
			GetComponent<Text>().text = "Level 6-8";
		}

		else if (Application.loadedLevelName == "W6L9")
		{
			GetComponent<Text>().text = "Level 6-9";
		}

		else if (Application.loadedLevelName == "W6L10")
		{
			GetComponent<Text>().text = "Level 6-10";
		}

		else if (Application.loadedLevelName == "W7L1")
		{
			GetComponent<Text>().text = "Level 7-1";
		}

		else if (Application.loadedLevelName == "W7L2")
		{
			GetComponent<Text>().text = "Level 7-2";
		}

		else if (Application.loadedLevelName == "W7L3")
		{
			GetComponent<Text>().text = "Level 7-3";
		}

		else if (Application.loadedLevelName == "W7L4")
		{
			GetComponent<Text>().text = "Level 7-4";
		}

		else if (Application.loadedLevelName == "W7L5")
		{
			GetComponent<Text>().text = "Level 7-5";
		}

		else if (Application.loadedLevelName == "W7L6")
		{
			GetComponent<Text>().text = "Level 7-6";
		}

		else if (Application.loadedLevelName == "W7L7")
		{
			GetComponent<Text>().text = "Level 7-7";
		}

		else if (Application.loadedLevelName == "W7L8")
		{
			GetComponent<Text>().text = "Level 7-8";
		}

		else if (Application.loadedLevelName == "W7L9")
		{
			GetComponent<Text>().text = "Level 7-9";
		}

		else if (Application.loadedLevelName == "W7L10")
		{
			// The tests run in world order, so a world 7 scene such as "W7L10" goes through about
			// seventy failed comparisons before it matches.
			GetComponent<Text>().text = "Level 7-10";
		}

		else if (Application.loadedLevelName == "W8L1")
		{
			GetComponent<Text>().text = "Level 8-1";
		}

		else if (Application.loadedLevelName == "W8L2")
		{
			GetComponent<Text>().text = "Level 8-2";
		}

		else if (Application.loadedLevelName == "W8L3")
		{
			GetComponent<Text>().text = "Level 8-3";
		}

		else if (Application.loadedLevelName == "W8L4")
		{
			GetComponent<Text>().text = "Level 8-4";
		}

		else if (Application.loadedLevelName == "W8L5")
		{
			GetComponent<Text>().text = "Level 8-5";
		}

		else if (Application.loadedLevelName == "W8L6")
		{
			GetComponent<Text>().text = "Level 8-6";
		}

		else if (Application.loadedLevelName == "W8L7")
		{
			GetComponent<Text>().text = "Level 8-7";
		}

		else if (Application.loadedLevelName == "W8L8")
		{
			GetComponent<Text>().text = "Level 8-8";
		}

		else if (Application.loadedLevelName == "W8L9")
		{
			GetComponent<Text>().text = "Level 8-9";
		}

		else if (Application.loadedLevelName == "W8L10")
		{
			GetComponent<Text>().text = "Level 8-10";
		}

		else if (Application.loadedLevelName == "W9L1")
		{
			GetComponent<Text>().text = "Level 9-1";
		}

		else if (Application.loadedLevelName == "W9L2")
		{
			GetComponent<Text>().text = "Level 9-2";
		}

		else if (Application.loadedLevelName == "W9L3")
		{
			GetComponent<Text>().text = "Level 9-3";
		}

		else if (Application.loadedLevelName == "W9L4")
		{
			GetComponent<Text>().text = "Level 9-4";
		}

		else if (Application.loadedLevelName == "W9L5")
		{
			GetComponent<Text>().text = "Level 9-5";
		}

		else if (Application.loadedLevelName == "W9L6")
		{
			GetComponent<Text>().text = "Level 9-6";
		}

		else if (Application.loadedLevelName == "W9L7")
		{
			GetComponent<Text>().text = "Level 9-7";
		}

		else if (Application.loadedLevelName == "W9L8")
		{
			GetComponent<Text>().text = "Level 9-8";
		}

		else if (Application.loadedLevelName == "W9L9")
		{
			GetComponent<Text>().text = "Level 9-9";
		}

		else if (Application.loadedLevelName == "W9L10")
		{
			// This is the last branch. A scene name that fails all 90 tests leaves the chain
			// without any assignment, and the label keeps the text it had before Start ran.
			GetComponent<Text>().text = "Level 9-10";
		}
	}
}
