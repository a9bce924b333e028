/*
 * Keeps a level-selection screen in step with saved progress by polling PlayerPrefs every frame.
 * Update reads fourteen levelN flags and three acik flags for each of fifteen levels. For each
 * level it then activates at most one object: one of the three acik objects, or the levelNobject.
 * Level 1 is always evaluated. Levels 2 to 15 are evaluated only when their levelN flag is 1,
 * which also deactivates the matching kilit object. The inspector-assigned GameObject fields are
 * the only state and Start does nothing, so what is shown depends on the stored values and the
 * objects' current active states.
 */
using UnityEngine;

public class levelmenu : MonoBehaviour {
	private RaycastHit hit1;
	/// <summary>
	/// Within Update's acik branches the three acik objects of a level are mutually exclusive:
	/// whichever one is activated, the other two and the level's object are deactivated in the same
	/// branch.
	/// </summary>
	public GameObject level1acik1;
	public GameObject level1acik2;
	public GameObject level1acik3;
	public GameObject level2acik1;
	public GameObject level2acik2;
	public GameObject level2acik3;
	public GameObject level3acik1;
	public GameObject level3acik2;
	public GameObject level3acik3;
	public GameObject level4acik1;
	public GameObject level4acik2;
	public GameObject level4acik3;
	public GameObject level5acik1;
	public GameObject level5acik2;
	public GameObject level5acik3;
	public GameObject level6acik1;
	public GameObject level6acik2;
	public GameObject level6acik3;
	public GameObject level7acik1;
	public GameObject level7acik2;
	public GameObject level7acik3;
	public GameObject level8acik1;
	public GameObject level8acik2;
	public GameObject level8acik3;
	public GameObject level9acik1;
	public GameObject level9acik2;
	public GameObject level9acik3;
	public GameObject level10acik1;
	public GameObject level10acik2;
	public GameObject level10acik3;
	public GameObject level11acik1;
	public GameObject level11acik2;
	public GameObject level11acik3;
	public GameObject level12acik1;
	public GameObject level12acik2;
	public GameObject level12acik3;
	public GameObject level13acik1;
	public GameObject level13acik2;
	public GameObject level13acik3;
	public GameObject level14acik1;
	public GameObject level14acik2;
	public GameObject level14acik3;
	public GameObject level15acik1;
	public GameObject level15acik2;
	public GameObject level15acik3;
	/// <summary>
	/// A levelNobject is shown when its level is evaluated but has no acik flag equal to 1. For
	/// levels 2 to 15 it is hidden while levelN is not 1.
	/// </summary>
	public GameObject level1object;
	public GameObject level2object;
	public GameObject level3object;
	public GameObject level4object;
	public GameObject level5object;
	public GameObject level6object;
	public GameObject level7object;
	public GameObject level8object;
	public GameObject level9object;
	public GameObject level10object;
	public GameObject level11object;
	public GameObject level12object;
	public GameObject level13object;
	public GameObject level14object;
	public GameObject level15object;
	/// <summary>
	/// kilit objects exist only for levels 2 to 15. Update deactivates kilitN once levelN is 1 and
	/// never activates any of them, so their initial state comes from the scene.
	/// </summary>
	public GameObject kilit2;
	public GameObject kilit3;
	public GameObject kilit4;
	public GameObject kilit5;
	public GameObject kilit6;
	public GameObject kilit7;
	public GameObject kilit8;
	public GameObject kilit9;
	public GameObject kilit10;
	public GameObject kilit11;
	public GameObject kilit12;
	public GameObject kilit13;
	public GameObject kilit14;
	public GameObject kilit15;
	void Start () {
	}

	/// <summary>
	/// Runs every frame with no caching: 59 PlayerPrefs reads followed by the SetActive calls, so a
	/// value saved elsewhere shows on the next frame. Every GameObject field used below must be
	/// assigned. A null one throws, and the levels after it are not updated that frame.
	/// </summary>
	void Update () {
		// A missing key reads as 0, the PlayerPrefs.GetInt default, so a level with no saved flag
		// is treated as locked. Only the exact value 1 unlocks; 2 or -1 also count as locked.
		int level2 = PlayerPrefs.GetInt ("level2");
		int level3 = PlayerPrefs.GetInt ("level3");
		int level4 = PlayerPrefs.GetInt ("level4");
		int level5 = PlayerPrefs.GetInt ("level5");
		int level6 = PlayerPrefs.GetInt ("level6");
		int level7 = PlayerPrefs.GetInt ("level7");
		int level8 = PlayerPrefs.GetInt ("level8");
		int level9 = PlayerPrefs.GetInt ("level9");
		int level10 = PlayerPrefs.GetInt ("level10");
		int level11 = PlayerPrefs.GetInt ("level11");
		int level12 = PlayerPrefs.GetInt ("level12");
		int level13 = PlayerPrefs.GetInt ("level13");
		int level14 = PlayerPrefs.GetInt ("level14");
		int level15 = PlayerPrefs.GetInt ("level15");
		// Acik flags use the same rule: only 1 counts as set. A locked level's three flags are
		// still read, then ignored.
		int level1acik1Value = PlayerPrefs.GetInt ("level1acik1");
		int level1acik2Value = PlayerPrefs.GetInt ("level1acik2");
		int level1acik3Value = PlayerPrefs.GetInt ("level1acik3");
		int level2acik1Value = PlayerPrefs.GetInt ("level2acik1");
		int level2acik2Value = PlayerPrefs.GetInt ("level2acik2");
		int level2acik3Value = PlayerPrefs.GetInt ("level2acik3");
		int level3acik1Value = PlayerPrefs.GetInt ("level3acik1");
		int level3acik2Value = PlayerPrefs.GetInt ("level3acik2");
		int level3acik3Value = PlayerPrefs.GetInt ("level3acik3");
		int level4acik1Value = PlayerPrefs.GetInt ("level4acik1");
		int level4acik2Value = PlayerPrefs.GetInt ("level4acik2");
		int level4acik3Value = PlayerPrefs.GetInt ("level4acik3");
		int level5acik1Value = PlayerPrefs.GetInt ("level5acik1");
		int level5acik2Value = PlayerPrefs.GetInt ("level5acik2");
		int level5acik3Value = PlayerPrefs.GetInt ("level5acik3");
		int level6acik1Value = PlayerPrefs.GetInt ("level6acik1");
		int level6acik2Value = PlayerPrefs.GetInt ("level6acik2");
		int level6acik3Value = PlayerPrefs.GetInt ("level6acik3");
		int level7acik1Value = PlayerPrefs.GetInt ("level7acik1");
		int level7acik2Value = PlayerPrefs.GetInt ("level7acik2");
		int level7acik3Value = PlayerPrefs.GetInt ("level7acik3");
		int level8acik1Value = PlayerPrefs.GetInt ("level8acik1");
		int level8acik2Value = PlayerPrefs.GetInt ("level8acik2");
		int level8acik3Value = PlayerPrefs.GetInt ("level8acik3");
		int level9acik1Value = PlayerPrefs.GetInt ("level9acik1");
		int level9acik2Value = PlayerPrefs.GetInt ("level9acik2");
		int level9acik3Value = PlayerPrefs.GetInt ("level9acik3");
		int level10acik1Value = PlayerPrefs.GetInt ("level10acik1");
		int level10acik2Value = PlayerPrefs.GetInt ("level10acik2");
		int level10acik3Value = PlayerPrefs.GetInt ("level10acik3");
		int level11acik1Value = PlayerPrefs.GetInt ("level11acik1");
		int level11acik2Value = PlayerPrefs.GetInt ("level11acik2");
		int level11acik3Value = PlayerPrefs.GetInt ("level11acik3");
		int level12acik1Value = PlayerPrefs.GetInt ("level12acik1");
		int level12acik2Value = PlayerPrefs.GetInt ("level12acik2");
		int level12acik3Value = PlayerPrefs.GetInt ("level12acik3");
		int level13acik1Value = PlayerPrefs.GetInt ("level13acik1");
		int level13acik2Value = PlayerPrefs.GetInt ("level13acik2");
		int level13acik3Value = PlayerPrefs.GetInt ("level13acik3");
		int level14acik1Value = PlayerPrefs.GetInt ("level14acik1");
		int level14acik2Value = PlayerPrefs.GetInt ("level14acik2");
		int level14acik3Value = PlayerPrefs.GetInt ("level14acik3");
		int level15acik1Value = PlayerPrefs.GetInt ("level15acik1");
		int level15acik2Value = PlayerPrefs.GetInt ("level15acik2");
		int level15acik3Value = PlayerPrefs.GetInt ("level15acik3");
		// Level 1 has no unlock flag and no kilit object. With no acik flag equal to 1 its object
		// is shown and all three acik objects are hidden. This is the only level whose default
		// branch also hides the acik objects.
		if (level1acik1Value != 1 && level1acik2Value != 1 && level1acik3Value != 1) {
			level1object.SetActive (true);
			level1acik3.SetActive (false);
			level1acik2.SetActive (false);
			level1acik1.SetActive (false);
		}else if (level1acik3Value == 1 ) {
			level1object.SetActive (false);
			level1acik3.SetActive (true);
			level1acik2.SetActive (false);
			level1acik1.SetActive (false);	
		} else if (level1acik2Value == 1 && level1acik3Value != 1) {
			level1object.SetActive (false);
			level1acik3.SetActive (false);
			level1acik2.SetActive (true);
			level1acik1.SetActive (false);
		} else if (level1acik1Value == 1 && level1acik2Value != 1 && level1acik3Value != 1) {
			level1object.SetActive (false);
			level1acik1.SetActive (true);
			level1acik2.SetActive (false);
			level1acik3.SetActive (false);
		}
		// Levels 2 to 15 repeat this pattern. When level2 is 1, kilit2 is hidden and the acik
		// flags choose what to show. Otherwise only level2object is hidden.
		if (level2 == 1) {
			kilit2.SetActive (false);
			// Same priority as level 1: acik3, then acik2, then acik1.
			if (level2acik3Value == 1) {
				level2object.SetActive (false);
				level2acik1.SetActive (false);
				level2acik2.SetActive (false);
				level2acik3.SetActive (true);
			} else if (level2acik2Value == 1 && level2acik3Value != 1) {
				level2object.SetActive (false);
				level2acik1.SetActive (false);
				level2acik2.SetActive (true);
				level2acik3.SetActive (false);
			} else if (level2acik1Value == 1 && level2acik2Value != 1 && level2acik3Value != 1) {
				level2object.SetActive (false);
				level2acik1.SetActive (true);
				level2acik2.SetActive (false);
				level2acik3.SetActive (false);
			} else {
				level2object.SetActive (true);
			}	
		} else {
			level2object.SetActive (false);
			
		}
		// Same rules as level 2, keyed on level3 and kilit3. For example, level3=1, acik2=1,
		// acik3=0 shows level3acik2 and hides level3object, level3acik1 and level3acik3.
		if (level3 == 1) {
			kilit3.SetActive (false);
			if (level3acik3Value == 1) {
				level3object.SetActive (false);
				level3acik1.SetActive (false);
				level3acik2.SetActive (false);
				level3acik3.SetActive (true);
			} else if (level3acik2Value == 1 && level3acik3Value != 1) {
				level3object.SetActive (false);
				level3acik1.SetActive (false);
				level3acik2.SetActive (true);
				level3acik3.SetActive (false);
			} else if (level3acik1Value == 1 && level3acik2Value != 1 && level3acik3Value != 1) {
				level3object.SetActive (false);
				level3acik1.SetActive (true);
				level3acik2.SetActive (false);
				level3acik3.SetActive (false);
			} else {
				level3object.SetActive (true);
			}
		} else {
			level3object.SetActive (false);	
		}
		// With level4 not 1, the acik values are ignored even if set, and only level4object is
		// deactivated.
		if (level4 == 1) {
			kilit4.SetActive (false);
			if (level4acik3Value == 1) {
				level4object.SetActive (false);
				level4acik1.SetActive (false);
				level4acik2.SetActive (false);
				level4acik3.SetActive (true);
			} else if (level4acik2Value == 1 && level4acik3Value != 1) {
				level4object.SetActive (false);
				level4acik1.SetActive (false);
				level4acik2.SetActive (true);
				level4acik3.SetActive (false);
			} else if (level4acik1Value == 1 && level4acik2Value != 1 && level4acik3Value != 1) {
				level4object.SetActive (false);
				level4acik1.SetActive (true);
				level4acik2.SetActive (false);
				level4acik3.SetActive (false);
			} else {
				level4object.SetActive (true);
			}
		} else {
			level4object.SetActive (false);
		}
		// With level5=1 and no acik flag equal to 1, kilit5 is hidden and level5object is
		// activated.
		if (level5 == 1) {
			kilit5.SetActive (false);
			if (level5acik3Value == 1) {
				level5object.SetActive (false);
				level5acik1.SetActive (false);
				level5acik2.SetActive (false);
				level5acik3.SetActive (true);
			} else if (level5acik2Value == 1 && level5acik3Value != 1) {
				level5object.SetActive (false);
				level5acik1.SetActive (false);
				level5acik2.SetActive (true);
				level5acik3.SetActive (false);
			} else if (level5acik1Value == 1 && level5acik2Value != 1 && level5acik3Value != 1) {
				level5object.SetActive (false);
				level5acik1.SetActive (true);
				level5acik2.SetActive (false);
				level5acik3.SetActive (false);
			} else {
				level5object.SetActive (true);
			}
		} else {
			level5object.SetActive (false);
		}
		// Each level block is independent: level6 can be 1 while level5 is 0, and both are applied
		// exactly as read.
		if (level6 == 1) {
			kilit6.SetActive (false);
			if (level6acik3Value == 1) {
				level6object.SetActive (false);
				level6acik1.SetActive (false);
				level6acik2.SetActive (false);
				level6acik3.SetActive (true);
			} else if (level6acik2Value == 1 && level6acik3Value != 1) {
				level6object.SetActive (false);
				level6acik1.SetActive (false);
				level6acik2.SetActive (true);
				level6acik3.SetActive (false);
			} else if (level6acik1Value == 1 && level6acik2Value != 1 && level6acik3Value != 1) {
				level6object.SetActive (false);
				level6acik1.SetActive (true);
				level6acik2.SetActive (false);
				level6acik3.SetActive (false);
			} else {
				level6object.SetActive (true);
			}
		} else {
			level6object.SetActive (false);
		}
		// With level7=1 and level7acik3=1, level7acik3 is shown whatever the acik1 and acik2
		// values are.
		if (level7 == 1) {
			kilit7.SetActive (false);
			if (level7acik3Value == 1) {
				level7object.SetActive (false);
				level7acik1.SetActive (false);
				level7acik2.SetActive (false);
				level7acik3.SetActive (true);
			} else if (level7acik2Value == 1 && level7acik3Value != 1) {
				level7object.SetActive (false);
				level7acik1.SetActive (false);
				level7acik2.SetActive (true);
				level7acik3.SetActive (false);
			} else if (level7acik1Value == 1 && level7acik2Value != 1 && level7acik3Value != 1) {
				level7object.SetActive (false);
				level7acik1.SetActive (true);
				level7acik2.SetActive (false);
				level7acik3.SetActive (false);
			} else {
				level7object.SetActive (true);
			}
		} else {
			level7object.SetActive (false);
		}
		// Level 8 follows the same pattern. Its SetActive calls repeat every frame even when
		// nothing changed.
		if (level8 == 1) {
			kilit8.SetActive (false);
			if (level8acik3Value == 1) {
				level8object.SetActive (false);
				level8acik1.SetActive (false);
				level8acik2.SetActive (false);
				level8acik3.SetActive (true);
			} else if (level8acik2Value == 1 && level8acik3Value != 1) {
				level8object.SetActive (false);
				level8acik1.SetActive (false);
				level8acik2.SetActive (true);
				level8acik3.SetActive (false);
			} else if (level8acik1Value == 1 && level8acik2Value != 1 && level8acik3Value != 1) {
				level8object.SetActive (false);
				level8acik1.SetActive (true);
				level8acik2.SetActive (false);
				level8acik3.SetActive (false);
			} else {
				level8object.SetActive (true);
			}
		} else {
			level8object.SetActive (false);
		}
		// With level9=1 and acik flags 1,0,0, level9acik1 is shown and level9object, level9acik2
		// and level9acik3 are hidden.
		if (level9 == 1) {
			kilit9.SetActive (false);
			if (level9acik3Value == 1) {
				level9object.SetActive (false);
				level9acik1.SetActive (false);
				level9acik2.SetActive (false);
				level9acik3.SetActive (true);
			} else if (level9acik2Value == 1 && level9acik3Value != 1) {
				level9object.SetActive (false);
				level9acik1.SetActive (false);
				level9acik2.SetActive (true);
				level9acik3.SetActive (false);
			} else if (level9acik1Value == 1 && level9acik2Value != 1 && level9acik3Value != 1) {
				level9object.SetActive (false);
				level9acik1.SetActive (true);
				level9acik2.SetActive (false);
				level9acik3.SetActive (false);
			} else {
				level9object.SetActive (true);
			}
		} else {
			level9object.SetActive (false);
		}
		// Keys, fields and the kilit object must stay paired by number, here level10, kilit10,
		// level10object and the level10acik fields.
		if (level10 == 1) {
			kilit10.SetActive (false);
			if (level10acik3Value == 1) {
				level10object.SetActive (false);
				level10acik1.SetActive (false);
				level10acik2.SetActive (false);
				level10acik3.SetActive (true);
			} else if (level10acik2Value == 1 && level10acik3Value != 1) {
				level10object.SetActive (false);
				level10acik1.SetActive (false);
				level10acik2.SetActive (true);
				level10acik3.SetActive (false);
			} else if (level10acik1Value == 1 && level10acik2Value != 1 && level10acik3Value != 1) {
				level10object.SetActive (false);
				level10acik1.SetActive (true);
				level10acik2.SetActive (false);
				level10acik3.SetActive (false);
			} else {
				level10object.SetActive (true);
			}
		} else {
			level10object.SetActive (false);
		}
		// A saved value of 2 in level11 leaves the level locked, so level11object is hidden.
		if (level11 == 1) {
			kilit11.SetActive (false);
			if (level11acik3Value == 1) {
				level11object.SetActive (false);
				level11acik1.SetActive (false);
				level11acik2.SetActive (false);
				level11acik3.SetActive (true);
			} else if (level11acik2Value == 1 && level11acik3Value != 1) {
				level11object.SetActive (false);
				level11acik1.SetActive (false);
				level11acik2.SetActive (true);
				level11acik3.SetActive (false);
			} else if (level11acik1Value == 1 && level11acik2Value != 1 && level11acik3Value != 1) {
				level11object.SetActive (false);
				level11acik1.SetActive (true);
				level11acik2.SetActive (false);
				level11acik3.SetActive (false);
			} else {
				level11object.SetActive (true);
			}
		} else {
			level11object.SetActive (false);
		}
		// Setting level12 back to 0 hides level12object but does not reactivate kilit12.
		if (level12 == 1) {
			kilit12.SetActive (false);
			if (level12acik3Value == 1) {
				level12object.SetActive (false);
				level12acik1.SetActive (false);
				level12acik2.SetActive (false);
				level12acik3.SetActive (true);
			} else if (level12acik2Value == 1 && level12acik3Value != 1) {
				level12object.SetActive (false);
				level12acik1.SetActive (false);
				level12acik2.SetActive (true);
				level12acik3.SetActive (false);
			} else if (level12acik1Value == 1 && level12acik2Value != 1 && level12acik3Value != 1) {
				level12object.SetActive (false);
				level12acik1.SetActive (true);
				level12acik2.SetActive (false);
				level12acik3.SetActive (false);
			} else {
				level12object.SetActive (true);
			}
		} else {
			level12object.SetActive (false);
		}
		// With level13=1, acik2=1 and acik3=0, level13acik2 is shown whatever acik1 holds.
		if (level13 == 1) {
			kilit13.SetActive (false);
			if (level13acik3Value == 1) {
				level13object.SetActive (false);
				level13acik1.SetActive (false);
				level13acik2.SetActive (false);
				level13acik3.SetActive (true);
			} else if (level13acik2Value == 1 && level13acik3Value != 1) {
				level13object.SetActive (false);
				level13acik1.SetActive (false);
				level13acik2.SetActive (true);
				level13acik3.SetActive (false);
			} else if (level13acik1Value == 1 && level13acik2Value != 1 && level13acik3Value != 1) {
				level13object.SetActive (false);
				level13acik1.SetActive (true);
				level13acik2.SetActive (false);
				level13acik3.SetActive (false);
			} else {
				level13object.SetActive (true);
			}
		} else {
			level13object.SetActive (false);
		}
		// Level 14 follows the same pattern as the other levels, keyed on level14 and kilit14.
		if (level14 == 1) {
			kilit14.SetActive (false);
			if (level14acik3Value == 1) {
				level14object.SetActive (false);
				level14acik1.SetActive (false);
				level14acik2.SetActive (false);
				level14acik3.SetActive (true);
			} else if (level14acik2Value == 1 && level14acik3Value != 1) {
				level14object.SetActive (false);
				level14acik1.SetActive (false);
				level14acik2.SetActive (true);
				level14acik3.SetActive (false);
			} else if (level14acik1Value == 1 && level14acik2Value != 1 && level14acik3Value != 1) {
				level14object.SetActive (false);
				level14acik1.SetActive (true);
				level14acik2.SetActive (false);
				level14acik3.SetActive (false);
			} else {
				level14object.SetActive (true);
			}
		} else {
			level14object.SetActive (false);
		}
		// Level 15 is the last level read or shown here; another level would need its own fields,
		// keys and block.
		if (level15 == 1) {
			kilit15.SetActive (false);
			if (level15acik3Value == 1) {
				level15object.SetActive (false);
				level15acik1.SetActive (false);
				level15acik2.SetActive (false);
				level15acik3.SetActive (true);
			} else if (level15acik2Value == 1 && level15acik3Value != 1) {
				level15object.SetActive (false);
				level15acik1.SetActive (false);
				level15acik2.SetActive (true);
				level15acik3.SetActive (false);
			} else if (level15acik1Value == 1 && level15acik2Value != 1 && level15acik3Value != 1) {
				level15object.SetActive (false);
				level15acik1.SetActive (true);
				level15acik2.SetActive (false);
				level15acik3.SetActive (false);
			} else {
				level15object.SetActive (true);
			}
		} else {
			level15object.SetActive (false);
		}
	}
}
