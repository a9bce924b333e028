/*
 * Keeps the menu for levels 16 to 30 in step with saved progress. Every frame, Update reads from
 * PlayerPrefs one unlock key and three stage keys per level, then toggles that level's scene
 * objects. For an unlocked level the kilit object is hidden, and the highest stage flag equal to 1
 * picks the single acik object to show. If no flag is set, the plain levelNobject is shown
 * instead. For a locked level only levelNobject is hidden.
 */
using UnityEngine;

/// <summary>
/// Assign every public GameObject in the Inspector. Update calls SetActive on each one it reaches
/// without a null check.
/// </summary>
public class levelmenu2 : MonoBehaviour {
	RaycastHit hit1;
	/// <summary>
	/// Three objects per level, 16 through 30, named like the PlayerPrefs keys that drive them.
	/// When an unlocked level has a stage flag set, exactly one of its three is left active.
	/// </summary>
	public GameObject level16acik1;//sadece level acik
	public GameObject level16acik2;//level tamam bir fotoyu bitirmis
	public GameObject level16acik3;//level tamam
	public GameObject level17acik1;
	public GameObject level17acik2;
	public GameObject level17acik3;
	public GameObject level18acik1;
	public GameObject level18acik2;
	public GameObject level18acik3;
	public GameObject level19acik1;
	public GameObject level19acik2;
	public GameObject level19acik3;
	public GameObject level20acik1;
	public GameObject level20acik2;
	public GameObject level20acik3;
	public GameObject level21acik1;
	public GameObject level21acik2;
	public GameObject level21acik3;
	public GameObject level22acik1;
	public GameObject level22acik2;
	public GameObject level22acik3;
	public GameObject level23acik1;
	public GameObject level23acik2;
	public GameObject level23acik3;
	public GameObject level24acik1;
	public GameObject level24acik2;
	public GameObject level24acik3;
	public GameObject level25acik1;
	public GameObject level25acik2;
	public GameObject level25acik3;
	public GameObject level26acik1;
	public GameObject level26acik2;
	public GameObject level26acik3;
	public GameObject level27acik1;
	public GameObject level27acik2;
	public GameObject level27acik3;
	public GameObject level28acik1;
	public GameObject level28acik2;
	public GameObject level28acik3;
	public GameObject level29acik1;
	public GameObject level29acik2;
	public GameObject level29acik3;
	public GameObject level30acik1;
	public GameObject level30acik2;
	public GameObject level30acik3;

	/// <summary>
	/// Turned on only while a level is unlocked and none of its three stage flags is 1. Turned off
	/// in every other branch Update takes.
	/// </summary>
	public GameObject level16object;
	public GameObject level17object;
	public GameObject level18object;
	public GameObject level19object;
	public GameObject level20object;
	public GameObject level21object;
	public GameObject level22object;
	public GameObject level23object;
	public GameObject level24object;
	public GameObject level25object;
	public GameObject level26object;
	public GameObject level27object;
	public GameObject level28object;
	public GameObject level29object;
	public GameObject level30object;
	/// <summary>
	/// Only ever deactivated, once the matching levelN key is 1. Nothing here turns them back on,
	/// so one stays hidden for the rest of the scene even if the key later changes.
	/// </summary>
	public GameObject kilit16;
	public GameObject kilit17;
	public GameObject kilit18;
	public GameObject kilit19;
	public GameObject kilit20;
	public GameObject kilit21;
	public GameObject kilit22;
	public GameObject kilit23;
	public GameObject kilit24;
	public GameObject kilit25;
	public GameObject kilit26;
	public GameObject kilit27;
	public GameObject kilit28;
	public GameObject kilit29;
	public GameObject kilit30;


	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
		// Keys never saved read as 0 through GetInt's default, so a fresh install treats levels 16
		// to 30 as locked. Only the exact value 1 counts as unlocked, so 2 or -1 also leave a
		// level locked.
		int lev16 = PlayerPrefs.GetInt ("level16");
		int lev17 = PlayerPrefs.GetInt ("level17");
		int lev18 = PlayerPrefs.GetInt ("level18");
		int lev19 = PlayerPrefs.GetInt ("level19");
		int lev20 = PlayerPrefs.GetInt ("level20");
		int lev21 = PlayerPrefs.GetInt ("level21");
		int lev22 = PlayerPrefs.GetInt ("level22");
		int lev23 = PlayerPrefs.GetInt ("level23");
		int lev24 = PlayerPrefs.GetInt ("level24");
		int lev25 = PlayerPrefs.GetInt ("level25");
		int lev26 = PlayerPrefs.GetInt ("level26");
		int lev27 = PlayerPrefs.GetInt ("level27");
		int lev28 = PlayerPrefs.GetInt ("level28");
		int lev29 = PlayerPrefs.GetInt ("level29");
		int lev30 = PlayerPrefs.GetInt ("level30");
		
		// All stage flags are read up front, even for locked levels, where the values go unused.
		int s16ac1 = PlayerPrefs.GetInt ("level16acik1");
		int s16ac2 = PlayerPrefs.GetInt ("level16acik2");
		int s16ac3 = PlayerPrefs.GetInt ("level16acik3");
		
		int s17ac1 = PlayerPrefs.GetInt ("level17acik1");
		int s17ac2 = PlayerPrefs.GetInt ("level17acik2");
		int s17ac3 = PlayerPrefs.GetInt ("level17acik3");
		
		int s18ac1 = PlayerPrefs.GetInt ("level18acik1");
		int s18ac2 = PlayerPrefs.GetInt ("level18acik2");
		int s18ac3 = PlayerPrefs.GetInt ("level18acik3");
		
		int s19ac1 = PlayerPrefs.GetInt ("level19acik1");
		int s19ac2 = PlayerPrefs.GetInt ("level19acik2");
		int s19ac3 = PlayerPrefs.GetInt ("level19acik3");
		
		int s20ac1 = PlayerPrefs.GetInt ("level20acik1");
		int s20ac2 = PlayerPrefs.GetInt ("level20acik2");
		int s20ac3 = PlayerPrefs.GetInt ("level20acik3");
		
		int s21ac1 = PlayerPrefs.GetInt ("level21acik1");
		int s21ac2 = PlayerPrefs.GetInt ("level21acik2");
		int s21ac3 = PlayerPrefs.GetInt ("level21acik3");
		
		int s22ac1 = PlayerPrefs.GetInt ("level22acik1");
		int s22ac2 = PlayerPrefs.GetInt ("level22acik2");
		int s22ac3 = PlayerPrefs.GetInt ("level22acik3");
		
		int s23ac1 = PlayerPrefs.GetInt ("level23acik1");
		int s23ac2 = PlayerPrefs.GetInt ("level23acik2");
		int s23ac3 = PlayerPrefs.GetInt ("level23acik3");
		
		int s24ac1 = PlayerPrefs.GetInt ("level24acik1");
		int s24ac2 = PlayerPrefs.GetInt ("level24acik2");
		int s24ac3 = PlayerPrefs.GetInt ("level24acik3");
		
		int s25ac1 = PlayerPrefs.GetInt ("level25acik1");
		int s25ac2 = PlayerPrefs.GetInt ("level25acik2");
		int s25ac3 = PlayerPrefs.GetInt ("level25acik3");
		
		int s26ac1 = PlayerPrefs.GetInt ("level26acik1");
		int s26ac2 = PlayerPrefs.GetInt ("level26acik2");
		int s26ac3 = PlayerPrefs.GetInt ("level26acik3");
		
		int s27ac1 = PlayerPrefs.GetInt ("level27acik1");
		int s27ac2 = PlayerPrefs.GetInt ("level27acik2");
		int s27ac3 = PlayerPrefs.GetInt ("level27acik3");
		
		int s28ac1 = PlayerPrefs.GetInt ("level28acik1");
		int s28ac2 = PlayerPrefs.GetInt ("level28acik2");
		int s28ac3 = PlayerPrefs.GetInt ("level28acik3");
		
		int s29ac1 = PlayerPrefs.GetInt ("level29acik1");
		int s29ac2 = PlayerPrefs.GetInt ("level29acik2");
		int s29ac3 = PlayerPrefs.GetInt ("level29acik3");
		
		int s30ac1 = PlayerPrefs.GetInt ("level30acik1");
		int s30ac2 = PlayerPrefs.GetInt ("level30acik2");
		int s30ac3 = PlayerPrefs.GetInt ("level30acik3");
		
		
		// Trace with level16=1, level16acik1=1, level16acik2=1, level16acik3=0: the acik3 test
		// fails and the acik2 test matches. So level16object, level16acik1 and level16acik3 go
		// off, and level16acik2 goes on.
		if(lev16==1)
		{
			kilit16.SetActive (false);
			
			
			// Tests run from acik3 down, so a higher stage overrides lower ones. The extra != 1
			// checks in the later conditions are already implied by the earlier tests failing.
			if(s16ac3==1)
			{
				// Each stage branch sets all four objects, so moving between stages across frames
				// leaves only one acik object on.
				level16object.SetActive (false);
				level16acik1.SetActive (false);
				level16acik2.SetActive (false);
				level16acik3.SetActive (true);
			}
			else if(s16ac2==1 && s16ac3!=1)
			{
				level16object.SetActive (false);
				level16acik1.SetActive (false);
				level16acik2.SetActive (true);
				level16acik3.SetActive (false);
			}
			else if(s16ac1==1 && s16ac2!=1 && s16ac3!=1)
			{	
				level16object.SetActive (false);
				level16acik1.SetActive (true);
				level16acik2.SetActive (false);
				level16acik3.SetActive (false);
			}	
			else
			{
				// No flag is 1, so levelNobject is switched on. The three acik objects keep
				// whatever active state they already had.
				level16object.SetActive (true);
			}		
		}
		else
		{
			// Locked means the key is 0, missing, or any value but 1. Only level16object is turned
			// off here, so kilit16 and the acik objects keep their scene states.
			level16object.SetActive (false);
		}
		
		
		// Level 17 repeats the level 16 logic with its own keys. With level17=1 and all three
		// stage keys at 0, control falls to the else branch: kilit17 hides and level17object
		// shows.
		if(lev17==1)
		{
			kilit17.SetActive (false);
			
			if(s17ac3==1)
			{
				level17object.SetActive (false);
				level17acik1.SetActive (false);
				level17acik2.SetActive (false);
				level17acik3.SetActive (true);
			}
			else if(s17ac2==1 && s17ac3!=1)
			{
				level17object.SetActive (false);
				level17acik1.SetActive (false);
				level17acik2.SetActive (true);
				level17acik3.SetActive (false);
			}
			else if(s17ac1==1 && s17ac2!=1 && s17ac3!=1)
			{	
				level17object.SetActive (false);
				level17acik1.SetActive (true);
				level17acik2.SetActive (false);
				level17acik3.SetActive (false);
			}
			else
			{
				level17object.SetActive (true);
			}
		}
		else
		{
			level17object.SetActive (false);
		}
		
		// With level18=1 and both level18acik1 and level18acik3 at 1, the acik3 branch wins, and
		// level18acik1 is switched off even though its own key is 1.
		if(lev18==1)
		{
			kilit18.SetActive (false);
			
			if(s18ac3==1)
			{
				level18object.SetActive (false);
				level18acik1.SetActive (false);
				level18acik2.SetActive (false);
				level18acik3.SetActive (true);
			}
			else if(s18ac2==1 && s18ac3!=1)
			{
				level18object.SetActive (false);
				level18acik1.SetActive (false);
				level18acik2.SetActive (true);
				level18acik3.SetActive (false);
			}
			else if(s18ac1==1 && s18ac2!=1 && s18ac3!=1)
			{	
				level18object.SetActive (false);
				level18acik1.SetActive (true);
				level18acik2.SetActive (false);
				level18acik3.SetActive (false);
			}
			else
			{
				level18object.SetActive (true);
			}	
		}
		else
		{
			level18object.SetActive (false);
		}
		
		// If level19 holds 2, this test fails and only level19object is hidden, just as for a
		// missing key.
		if(lev19==1)
		{
			kilit19.SetActive (false);
			
			if(s19ac3==1)
			{
				level19object.SetActive (false);
				level19acik1.SetActive (false);
				level19acik2.SetActive (false);
				level19acik3.SetActive (true);
			}
			else if(s19ac2==1 && s19ac3!=1)
			{
				level19object.SetActive (false);
				level19acik1.SetActive (false);
				level19acik2.SetActive (true);
				level19acik3.SetActive (false);
			}
			else if(s19ac1==1 && s19ac2!=1 && s19ac3!=1)
			{	
				level19object.SetActive (false);
				level19acik1.SetActive (true);
				level19acik2.SetActive (false);
				level19acik3.SetActive (false);
			}
			else
			{
				level19object.SetActive (true);
			}
		}
		else
		{
			level19object.SetActive (false);
		}
		
		// With only level20acik1=1, level20object goes off, level20acik1 goes on, and the other
		// two go off.
		if(lev20==1)
		{
			kilit20.SetActive (false);
			
			if(s20ac3==1)
			{
				level20object.SetActive (false);
				level20acik1.SetActive (false);
				level20acik2.SetActive (false);
				level20acik3.SetActive (true);
			}
			else if(s20ac2==1 && s20ac3!=1)
			{
				level20object.SetActive (false);
				level20acik1.SetActive (false);
				level20acik2.SetActive (true);
				level20acik3.SetActive (false);
			}
			else if(s20ac1==1 && s20ac2!=1 && s20ac3!=1)
			{	
				level20object.SetActive (false);
				level20acik1.SetActive (true);
				level20acik2.SetActive (false);
				level20acik3.SetActive (false);
			}
			else
			{
				level20object.SetActive (true);
			}
		}
		else
		{
			level20object.SetActive (false);
		}
		
		// A stage key holding anything but 1 counts as unset. So level21acik2=2 alone reaches the
		// else branch and shows level21object.
		if(lev21==1)
		{
			kilit21.SetActive (false);
			if(s21ac3==1)
			{
				level21object.SetActive (false);
				level21acik1.SetActive (false);
				level21acik2.SetActive (false);
				level21acik3.SetActive (true);
			}
			else if(s21ac2==1 && s21ac3!=1)
			{
				level21object.SetActive (false);
				level21acik1.SetActive (false);
				level21acik2.SetActive (true);
				level21acik3.SetActive (false);
			}
			else if(s21ac1==1 && s21ac2!=1 && s21ac3!=1)
			{	
				level21object.SetActive (false);
				level21acik1.SetActive (true);
				level21acik2.SetActive (false);
				level21acik3.SetActive (false);
			}
			else
			{
				level21object.SetActive (true);
			}
		}
		else
		{
			level21object.SetActive (false);
		}
		
		// If a level22 object the chosen branch touches is unassigned, SetActive throws. The rest
		// of this Update call, levels 23 to 30, is then skipped for that frame.
		if(lev22==1)
		{
			kilit22.SetActive (false);
			
			if(s22ac3==1)
			{
				level22object.SetActive (false);
				level22acik1.SetActive (false);
				level22acik2.SetActive (false);
				level22acik3.SetActive (true);
			}
			else if(s22ac2==1 && s22ac3!=1)
			{
				level22object.SetActive (false);
				level22acik1.SetActive (false);
				level22acik2.SetActive (true);
				level22acik3.SetActive (false);
			}
			else if(s22ac1==1 && s22ac2!=1 && s22ac3!=1)
			{	
				level22object.SetActive (false);
				level22acik1.SetActive (true);
				level22acik2.SetActive (false);
				level22acik3.SetActive (false);
			}
			else
			{
				level22object.SetActive (true);
			}
		}
		else
		{
			level22object.SetActive (false);
		}
		
		// With level23=1 and level23acik3=1, level23acik3 ends on and the other three objects off,
		// whatever the acik1 and acik2 keys hold.
		if(lev23==1)
		{
			kilit23.SetActive (false);
			
			if(s23ac3==1)
			{
				level23object.SetActive (false);
				level23acik1.SetActive (false);
				level23acik2.SetActive (false);
				level23acik3.SetActive (true);
			}
			else if(s23ac2==1 && s23ac3!=1)
			{
				level23object.SetActive (false);
				level23acik1.SetActive (false);
				level23acik2.SetActive (true);
				level23acik3.SetActive (false);
			}
			else if(s23ac1==1 && s23ac2!=1 && s23ac3!=1)
			{	
				level23object.SetActive (false);
				level23acik1.SetActive (true);
				level23acik2.SetActive (false);
				level23acik3.SetActive (false);
			}
			else
			{
				level23object.SetActive (true);
			}
		}
		else
		{
			level23object.SetActive (false);
		}
		
		// Trace with level24=1, level24acik2=1, level24acik3=1: the acik3 branch runs, leaving
		// level24acik3 as the only active one of the four objects.
		if(lev24==1)
		{
			kilit24.SetActive (false);
			
			if(s24ac3==1)
			{
				level24object.SetActive (false);
				level24acik1.SetActive (false);
				level24acik2.SetActive (false);
				level24acik3.SetActive (true);
			}
			else if(s24ac2==1 && s24ac3!=1)
			{
				level24object.SetActive (false);
				level24acik1.SetActive (false);
				level24acik2.SetActive (true);
				level24acik3.SetActive (false);
			}
			else if(s24ac1==1 && s24ac2!=1 && s24ac3!=1)
			{	
				level24object.SetActive (false);
				level24acik1.SetActive (true);
				level24acik2.SetActive (false);
				level24acik3.SetActive (false);
			}
			else
			{
				level24object.SetActive (true);
			}
		}
		else
		{
			level24object.SetActive (false);
		}
		
		// If level25 changes from 1 to 0 while the scene runs, level25object hides next frame. An
		// acik object shown earlier stays on, since the locked branch does not touch it.
		if(lev25==1)
		{
			kilit25.SetActive (false);
			
			if(s25ac3==1)
			{
				level25object.SetActive (false);
				level25acik1.SetActive (false);
				level25acik2.SetActive (false);
				level25acik3.SetActive (true);
			}
			else if(s25ac2==1 && s25ac3!=1)
			{
				level25object.SetActive (false);
				level25acik1.SetActive (false);
				level25acik2.SetActive (true);
				level25acik3.SetActive (false);
			}
			else if(s25ac1==1 && s25ac2!=1 && s25ac3!=1)
			{	
				level25object.SetActive (false);
				level25acik1.SetActive (true);
				level25acik2.SetActive (false);
				level25acik3.SetActive (false);
			}
			else
			{
				level25object.SetActive (true);
			}
		}
		else
		{
			level25object.SetActive (false);
		}
		
		
		// With the level26 key missing, GetInt returns 0. So level26object is turned off and the
		// stage flags read earlier are not used.
		if(lev26==1)
		{
			kilit26.SetActive (false);
			
			if(s26ac3==1)
			{
				level26object.SetActive (false);
				level26acik1.SetActive (false);
				level26acik2.SetActive (false);
				level26acik3.SetActive (true);
			}
			else if(s26ac2==1 && s26ac3!=1)
			{
				level26object.SetActive (false);
				level26acik1.SetActive (false);
				level26acik2.SetActive (true);
				level26acik3.SetActive (false);
			}
			else if(s26ac1==1 && s26ac2!=1 && s26ac3!=1)
			{	
				level26object.SetActive (false);
				level26acik1.SetActive (true);
				level26acik2.SetActive (false);
				level26acik3.SetActive (false);
			}
			else
			{
				level26object.SetActive (true);
			}
		}
		else
		{
			level26object.SetActive (false);
		}
		
		// Every key is re-read in each Update, so a change to a level27acik key while the menu is
		// open shows on the next frame.
		if(lev27==1)
		{
			kilit27.SetActive (false);
			if(s27ac3==1)
			{
				level27object.SetActive (false);
				level27acik1.SetActive (false);
				level27acik2.SetActive (false);
				level27acik3.SetActive (true);
			}
			else if(s27ac2==1 && s27ac3!=1)
			{
				level27object.SetActive (false);
				level27acik1.SetActive (false);
				level27acik2.SetActive (true);
				level27acik3.SetActive (false);
			}
			else if(s27ac1==1 && s27ac2!=1 && s27ac3!=1)
			{	
				level27object.SetActive (false);
				level27acik1.SetActive (true);
				level27acik2.SetActive (false);
				level27acik3.SetActive (false);
			}
			else
			{
				level27object.SetActive (true);
			}
		}
		else
		{
			level27object.SetActive (false);
		}
		
		// Trace with level28=1 and only level28acik1=1: the acik3 and acik2 tests fail, and the
		// acik1 test passes because both others are not 1. So level28acik1 alone is active.
		if(lev28==1)
		{
			kilit28.SetActive (false);
			
			if(s28ac3==1)
			{
				level28object.SetActive (false);
				level28acik1.SetActive (false);
				level28acik2.SetActive (false);
				level28acik3.SetActive (true);
			}
			else if(s28ac2==1 && s28ac3!=1)
			{
				level28object.SetActive (false);
				level28acik1.SetActive (false);
				level28acik2.SetActive (true);
				level28acik3.SetActive (false);
			}
			else if(s28ac1==1 && s28ac2!=1 && s28ac3!=1)
			{	
				level28object.SetActive (false);
				level28acik1.SetActive (true);
				level28acik2.SetActive (false);
				level28acik3.SetActive (false);
			}
			else
			{
				level28object.SetActive (true);
			}
		}
		else
		{
			level28object.SetActive (false);
		}
		
		// A value such as -1 in level29acik3 is not 1, so the acik2 and acik1 flags are checked
		// next.
		if(lev29==1)
		{
			kilit29.SetActive (false);
			
			if(s29ac3==1)
			{
				level29object.SetActive (false);
				level29acik1.SetActive (false);
				level29acik2.SetActive (false);
				level29acik3.SetActive (true);
			}
			else if(s29ac2==1 && s29ac3!=1)
			{
				level29object.SetActive (false);
				level29acik1.SetActive (false);
				level29acik2.SetActive (true);
				level29acik3.SetActive (false);
			}
			else if(s29ac1==1 && s29ac2!=1 && s29ac3!=1)
			{	
				level29object.SetActive (false);
				level29acik1.SetActive (true);
				level29acik2.SetActive (false);
				level29acik3.SetActive (false);
			}
			else
			{
				level29object.SetActive (true);
			}
		}
		else
		{
			level29object.SetActive (false);
		}
		
		
		// Level 30 is the last level handled here; no key above level30 is read.
		if(lev30==1)
		{
			kilit30.SetActive (false);
			
			if(s30ac3==1)
			{
				level30object.SetActive (false);
				level30acik1.SetActive (false);
				level30acik2.SetActive (false);
				level30acik3.SetActive (true);
			}
			else if(s30ac2==1 && s30ac3!=1)
			{
				level30object.SetActive (false);
				level30acik1.SetActive (false);
				level30acik2.SetActive (true);
				level30acik3.SetActive (false);
			}
			else if(s30ac1==1 && s30ac2!=1 && s30ac3!=1)
			{	
				level30object.SetActive (false);
				level30acik1.SetActive (true);
				level30acik2.SetActive (false);
				level30acik3.SetActive (false);
			}
			else
			{
				level30object.SetActive (true);
			}
		}
		else
		{
			// As with the other levels, only level30object changes when locked, and kilit30 keeps
			// its scene state.
			level30object.SetActive (false);
		}
}
}
