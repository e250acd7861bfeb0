/*
 * Turns on rider child objects under the bike objects that GameManager holds in Gangsters_Bikes,
 * once, when the scene starts. Start looks up the GameManager, reads its levels value and the
 * value read as gameplay.count, and uses them to pick which of the samB, Action_Pack, T-Bag and
 * Rock children to switch on. The level-zero block and the four count blocks are separate if
 * statements, so on level zero two of them can both run. Every path is walked by name through
 * FindChild, so the hierarchy names must match exactly. Nothing is switched off again later;
 * Update is empty.
 */
using UnityEngine;

/// <summary>
/// The component keeps no state between frames. Its whole effect is the set of SetActive calls made
/// in Start, so it matters only for the scene it sits in at load time.
/// </summary>
public class Gangters_Players_Bikes : MonoBehaviour {

	/// <summary>
	/// Set once in Start from the scene lookup. It is never reassigned, so it stays null if no
	/// GameManager was found, and the first read of levels then throws.
	/// </summary>
	private GameManager Gameplay;
	public GameObject Gangsters_Bikes;
	/// <summary>
	/// Filled in the Inspector. Start reads only elements 1 and 2, and only when levels is 0 and
	/// count is 0, so the array needs at least three entries for that case. Element 0 is never
	/// touched here.
	/// </summary>
	public GameObject[] Gangsters_Bikes1;
	/// <summary>
	/// Runs once, before the first Update of this component. Each SetActive(true) below only adds
	/// active children. Calling it on a child that is already active leaves it active, so the
	/// result depends only on which blocks run, not on how often a child is named.
	/// </summary>
	void Start()
	{
		// FindObjectOfType returns the first loaded active GameManager, or null. The cast with
		// "as" also yields null rather than throwing. Every later line dereferences Gameplay, so a
		// scene without a GameManager stops Start here with a NullReferenceException.
		Gameplay=FindObjectOfType(typeof(GameManager)) as GameManager;
		// The closing brace of this block comes before the count checks. Only the count==0 step
		// and the following 27 activations depend on levels being 0, while the count==1 to
		// count==4 blocks run at any level.
		if (Gameplay.levels==0)
		{
			// Nested inside the level-zero block, so count 0 has an effect only on level 0. On any
			// other level a count of 0 matches none of the blocks, and Start makes no changes.
			if (gameplay.count==0)
			{
				// Works on the Inspector array, not on Gameplay.Gangsters_Bikes. It is the only
				// place in this file that deactivates anything. Element 1 loses its
				// Main/Action_Pack child and element 2 its Main/Rock child. Both must exist under
				// those names, or FindChild returns null and the chained .gameObject throws, so
				// none of the later lines run.
				Gangsters_Bikes1[1].transform.FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(false);
				Gangsters_Bikes1[2].transform.FindChild("Main").FindChild("Rock").gameObject.SetActive(false);
			}
			// Each group of three handles the names with the same trailing number after the digits
			// 1, 2 and 4: samB on the 1-name, Action_Pack on the 2-name and Rock on the 4-name. In
			// this level-zero block the groups run from 12/22/42 through 110/210/410, so the
			// 11/21/41 bikes are not touched here.
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			// Last level-zero group. The names are plain concatenations, so Motorbike110 is the
			// 1-name with suffix 10, not a separate numbering. A renamed or missing object
			// anywhere in these chains throws at that line and skips every activation after it in
			// Start.
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
		} 
		
		 if (gameplay.count==1)
		 {
			// Suffix 1 appears here and in the later count blocks, but not in the level-zero
			// block. On level 0 with count 0, the Motorbike11/21/41 riders keep whatever state the
			// scene started with.
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike11").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike21").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike41").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
		 }
		
	 // Count 2 moves T-Bag to the 1-names, keeps Action_Pack on the 2-names and Rock on the
	 // 4-names. Example for suffix 5: Motorbike15 gets T-Bag, Motorbike25 gets Action_Pack and
	 // Motorbike45 gets Rock.
	 if (gameplay.count==2)
	 {
			// The same path shape, Motorbike name then Main then rider name, is used in every
			// block. Moving or renaming the Main child breaks every line in this file, not only
			// this block.
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike11").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike21").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike41").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
		 }
		
		 // Count 3 uses samB, Action_Pack and Rock for all ten suffixes. This is the same trio as
		 // the level-zero block, plus suffix 1. So on level 0 with count 3, suffixes 2 to 10 are
		 // set twice to the same result, and only suffix 1 is new.
		 if (gameplay.count==3)
		 {
			// The count blocks test distinct values of the same field, and nothing in Start
			// changes it between tests. So at most one of count==1 to count==4 runs in a single
			// Start call.
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike11").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike21").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike41").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").FindChild("Main").FindChild("Rock").gameObject.SetActive(true);
		 }
		
		 // Count 4 keeps samB and Action_Pack on the 1- and 2-names and puts T-Bag on the 4-names
		 // instead of Rock. Any count outside 0 to 4 matches no block here, and only the
		 // level-zero block, if it applies, has an effect.
		 if (gameplay.count==4)
		 {
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike11").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike21").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			// T-Bag appears in different positions across the blocks: on the 2-names for count 1,
			// the 1-names for count 2 and the 4-names for count 4. Adding another count value
			// means choosing which position it takes on all ten suffixes.
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike41").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
			 
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").FindChild("Main").FindChild("samB").gameObject.SetActive(true);
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").FindChild("Main").FindChild("Action_Pack").gameObject.SetActive(true);
			// Final activation in Start. If every path resolved, the chosen block has switched on
			// exactly three rider children per suffix it covers.
			Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").FindChild("Main").FindChild("T-Bag").gameObject.SetActive(true);
		 }
	}
	
	/// <summary>
	/// Empty. All the setup happens once in Start, so later changes to levels or count during play
	/// do not change which riders are active.
	/// </summary>
	void Update () {
	
	}
}
