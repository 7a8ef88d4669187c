/*
 * Localizes a fixed set of on-screen texts once, when the component starts, by reading the
 * device's system language. The fields come in groups of four: a target followed by three sources
 * whose names end in k, j and e. Start picks one suffix by language and copies each source's
 * current text into its target. Korean selects k, Japanese selects j, and every other language
 * selects e. Nothing runs after that: Update is empty, so a later change of system language, or of
 * a source's text, is not picked up until Start runs again on a new instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class Lang2mng : MonoBehaviour
{
	/// <summary>
	/// In each group, the first name is the target that receives text and the other three hold the
	/// candidate strings. Being public MonoBehaviour fields, they are serialized and are expected
	/// to be assigned in the Inspector. An unassigned field raises a null reference exception on
	/// its line in Start, which stops every assignment after it.
	/// </summary>
	public Text zzz, zzzK,zzzJ, zzzE;
	public Text touch1, touch1k,touch1j, touch1e;
	public Text touch2, touch2k,touch2j, touch2e;
	public Text move, movek,movej, movee;
	public Text canjump, canjumpk,canjumpj, canjumpe;
	public Text ep1, ep1k,ep1j, ep1e;
	/// <summary>
	/// These groups use UILabel instead of Unity UI Text, but Start handles them the same way: only
	/// the string in .text is copied from source to target. A target and its sources must therefore
	/// share the field type declared here.
	/// </summary>
	public UILabel tuto1_1, tuto1_1k,tuto1_1j, tuto1_1e;
	public UILabel tuto1_2, tuto1_2k,tuto1_2j, tuto1_2e;
	public UILabel tuto1_3, tuto1_3k,tuto1_3j, tuto1_3e;
	public UILabel tuto1_4, tuto1_4k,tuto1_4j, tuto1_4e;
	public UILabel tuto2_1, tuto2_1k,tuto2_1j, tuto2_1e;
	public UILabel tuto2_2, tuto2_2k,tuto2_2j, tuto2_2e;
	public UILabel tuto2_3, tuto2_3k,tuto2_3j, tuto2_3e;
	public UILabel tuto2_4, tuto2_4k,tuto2_4j, tuto2_4e;
	public UILabel Atuto1_1, Atuto1_1k,Atuto1_1j, Atuto1_1e;
	public UILabel Atuto1_2, Atuto1_2k,Atuto1_2j, Atuto1_2e;
	public UILabel Atuto1_3, Atuto1_3k,Atuto1_3j, Atuto1_3e;
	public UILabel Atuto1_4, Atuto1_4k,Atuto1_4j, Atuto1_4e;
	public UILabel Atuto2_1, Atuto2_1k,Atuto2_1j, Atuto2_1e;
	public UILabel Atuto2_2, Atuto2_2k,Atuto2_2j, Atuto2_2e;
	public UILabel Atuto2_3, Atuto2_3k,Atuto2_3j, Atuto2_3e;
	public UILabel Atuto2_4, Atuto2_4k,Atuto2_4j, Atuto2_4e;
	public UILabel Atuto2_5, Atuto2_5k,Atuto2_5j, Atuto2_5e;
	public UILabel Atuto2_6, Atuto2_6k,Atuto2_6j, Atuto2_6e;
	public UILabel ptutoHP, ptutoHPk,ptutoHPj, ptutoHPe;
	public UILabel ptutoMana, ptutoManak,ptutoManaj, ptutoManae;
	public UILabel potontutoIns, potontutoInsk,potontutoInsj, potontutoInse;
	public UILabel boss5tip1, boss5tip1k,boss5tip1j, boss5tip1e;
	public UILabel boss5tip2, boss5tip2k,boss5tip2j, boss5tip2e;
	public UILabel herodamage, herodamagek,herodamagej, herodamagee;
	public UILabel bossdamage, bossdamagek,bossdamagej, bossdamagee;
	public UILabel boss10tip1, boss10tip1k,boss10tip1j, boss10tip1e;
	public UILabel boss10tip2, boss10tip2k,boss10tip2j, boss10tip2e;
	public UILabel boss15tip1, boss15tip1k,boss15tip1j, boss15tip1e;
	public UILabel boss15tip2, boss15tip2k,boss15tip2j, boss15tip2e;
	/// <summary>
	/// From here the groups switch back to Unity UI Text, and the UILabel type appears again only
	/// for the levelup groups at 58–66.
	/// </summary>
	public Text stage1move, stage1movek,stage1movej, stage1movee;
	public Text stage9move, stage9movek,stage9movej, stage9movee;
	public Text elve5, elve5k,elve5j, elve5e;
	public Text elveC5, elveC5k,elveC5j, elveC5e;
	public Text elve10, elve10k,elve10j, elve10e;
	public Text elveC10, elveC10k,elveC10j, elveC10e;
	public Text elve15, elve15k,elve15j, elve15e;
	public Text elveC15, elveC15k,elveC15j, elveC15e;
	public Text elve20, elve20k,elve20j, elve20e;
	public Text elveC20, elveC20k,elveC20j, elveC20e;
	public Text chat1, chat1k,chat1j, chat1e;
	public Text chat2, chat2k,chat2j, chat2e;
	public Text boss5chat1, boss5chat1k,boss5chat1j, boss5chat1e;
	public Text boss5chat2, boss5chat2k,boss5chat2j, boss5chat2e;
	public Text stage11chat1, stage11chat1k,stage11chat1j, stage11chat1e;
	public Text stage11chat2, stage11chat2k,stage11chat2j, stage11chat2e;
	/// <summary>
	/// The levelup groups are UILabel, unlike the Text groups around them. Moving a group between
	/// component types means changing its declaration and reassigning all four references.
	/// </summary>
	public UILabel levelup5, levelup5k,levelup5j, levelup5e;
	public UILabel levelup10, levelup10k,levelup10j, levelup10e;
	public UILabel levelup15, levelup15k,levelup15j, levelup15e;
	public UILabel levelup20, levelup20k,levelup20j, levelup20e;
	public UILabel levelup25, levelup25k,levelup25j, levelup25e;
	public UILabel levelup30, levelup30k,levelup30j, levelup30e;
	public UILabel levelup35, levelup35k,levelup35j, levelup35e;
	public UILabel levelup40, levelup40k,levelup40j, levelup40e;
	public UILabel levelup45, levelup45k,levelup45j, levelup45e;
	public Text dialog1, dialog1k,dialog1j, dialog1e;
	public Text dialog2, dialog2k,dialog2j, dialog2e;
	public Text dialog3, dialog3k,dialog3j, dialog3e;
	public Text dialog4, dialog4k,dialog4j, dialog4e;
	public Text dialog5, dialog5k,dialog5j, dialog5e;
	public Text dialog6, dialog6k,dialog6j, dialog6e;
	public Text dialog7, dialog7k,dialog7j, dialog7e;
	public Text dialog8, dialog8k,dialog8j, dialog8e;
	public Text dialog9, dialog9k,dialog9j, dialog9e;
	public Text boss15chat1, boss15chat1k,boss15chat1j, boss15chat1e;
	public Text boss15chat2, boss15chat2k,boss15chat2j, boss15chat2e;
	public Text boss10chat1, boss10chat1k,boss10chat1j, boss10chat1e;
	public Text pet1, pet1k,pet1j, pet1e;
	public Text pet2, pet2k,pet2j, pet2e;
	public Text boss3, boss3k,boss3j, boss3e;
	public Text boss10clear, boss10cleark,boss10clearj, boss10cleare;
	public Text stage13chat, stage13chatk,stage13chatj, stage13chate;
	public Text stage110chat, stage110chatk,stage110chatj, stage110chate;
	public Text stage20chat1, stage20chat1k,stage20chat1j, stage20chat1e;
	public Text stage20chat2, stage20chat2k,stage20chat2j, stage20chat2e;
	public Text stage10chat, stage10chatk,stage10chatj, stage10chate;

	/// <summary>
	/// The getter has no cache, so it queries Application.systemLanguage on each access. Start
	/// reads it once for the Korean test and, if that fails, once more for the Japanese test.
	/// </summary>
	private string Language_Type{
		//시스템 언어 타입 가져오기
		get{
			// Calling ToString on the SystemLanguage enum gives its member name, for example
			// SystemLanguage.Korean becomes "Korean". That is why Start can compare against the
			// literal strings "Korean" and "Japanese". The comparison is exact and case-sensitive,
			// so a misspelled literal would silently send that language to the fallback branch.
			return Application.systemLanguage.ToString();
		}
	}

	// Use this for initialization
	void Start ()
	{
		//시스템언어가 한국어면 zzz에 zzzK되고..일본어면 zzzJ, 그 외에는 zzzE되고...
		if(Language_Type == "Korean")
		{	
			zzz.text = zzzK.text;
			touch1.text = touch1k.text;
			touch2.text = touch2k.text;
			move.text = movek.text;
			canjump.text = canjumpk.text;
			ep1.text = ep1k.text;
			// The tutorial and tip labels below follow the same one-line-per-group pattern. To add
			// a localized string, declare a new group of four fields, then add a matching line to
			// each of the three branches. Leaving out a branch means that language keeps whatever
			// text the target had in the scene.
			tuto1_1.text = tuto1_1k.text;
			tuto1_2.text = tuto1_2k.text;
			tuto1_3.text = tuto1_3k.text;
			tuto1_4.text = tuto1_4k.text;
			tuto2_1.text = tuto2_1k.text;
			tuto2_2.text = tuto2_2k.text;
			tuto2_3.text = tuto2_3k.text;
			tuto2_4.text = tuto2_4k.text;
			Atuto1_1.text = Atuto1_1k.text;
			Atuto1_2.text = Atuto1_2k.text;
			Atuto1_3.text = Atuto1_3k.text;
			Atuto1_4.text = Atuto1_4k.text;
			Atuto2_1.text = Atuto2_1k.text;
			Atuto2_2.text = Atuto2_2k.text;
			Atuto2_3.text = Atuto2_3k.text;
			Atuto2_4.text = Atuto2_4k.text;
			Atuto2_5.text = Atuto2_5k.text;
			Atuto2_6.text = Atuto2_6k.text;
			ptutoHP.text = ptutoHPk.text;
			ptutoMana.text = ptutoManak.text;
			potontutoIns.text = potontutoInsk.text;
			boss5tip1.text = boss5tip1k.text;
			boss5tip2.text = boss5tip2k.text;
			// The missing space after = is only formatting; the assignment is the same as on the
			// surrounding lines.
			boss10tip1.text =boss10tip1k.text;
			boss10tip2.text =boss10tip2k.text;
			boss15tip1.text =boss15tip1k.text;
			boss15tip2.text =boss15tip2k.text;
			herodamage.text = herodamagek.text;
			bossdamage.text = bossdamagek.text;
			stage1move.text = stage1movek.text;
			stage9move.text = stage9movek.text;
			elve5.text = elve5k.text;
			elve10.text = elve10k.text;
			elve15.text = elve15k.text;
			elve20.text = elve20k.text;
			elveC5.text = elveC5k.text;
			elveC10.text = elveC10k.text;
			elveC15.text = elveC15k.text;
			elveC20.text = elveC20k.text;
			chat1.text = chat1k.text;
			chat2.text = chat2k.text;
			boss5chat1.text = boss5chat1k.text;
			boss5chat2.text = boss5chat2k.text;
			stage11chat1.text = stage11chat1k.text;
			stage11chat2.text = stage11chat2k.text;
			levelup5.text = levelup5k.text;
			levelup10.text = levelup10k.text;
			levelup15.text = levelup15k.text;
			levelup20.text = levelup20k.text;
			levelup25.text = levelup25k.text;
			levelup30.text = levelup30k.text;
			levelup35.text = levelup35k.text;
			levelup40.text = levelup40k.text;
			levelup45.text = levelup45k.text;
			dialog1.text = dialog1k.text;
			dialog2.text = dialog2k.text;
			dialog3.text = dialog3k.text;
			dialog4.text = dialog4k.text;
			dialog5.text = dialog5k.text;
			dialog6.text = dialog6k.text;
			dialog7.text = dialog7k.text;
			dialog8.text = dialog8k.text;
			dialog9.text = dialog9k.text;
			boss15chat1.text = boss15chat1k.text;
			boss15chat2.text = boss15chat2k.text;
			boss10chat1.text = boss10chat1k.text;
			pet1.text = pet1k.text;
			pet2.text = pet2k.text;
			boss3.text = boss3k.text;
			boss10clear.text = boss10cleark.text;
			stage13chat.text = stage13chatk.text;
			stage110chat.text = stage110chatk.text;
			stage20chat1.text = stage20chat1k.text;
			stage20chat2.text = stage20chat2k.text;
			stage10chat.text = stage10chatk.text;
		}
		else if(Language_Type == "Japanese")
		{
			// Japanese branch, reached only when the first comparison failed and the enum name is
			// exactly "Japanese". It writes the same targets as the Korean branch, in the same
			// order, taking text from the j sources.
			zzz.text = zzzJ.text;
			touch1.text = touch1j.text;
			touch2.text = touch2j.text;
			move.text = movej.text;
			canjump.text = canjumpj.text;
			ep1.text = ep1j.text;
			tuto1_1.text = tuto1_1j.text;
			tuto1_2.text = tuto1_2j.text;
			tuto1_3.text = tuto1_3j.text;
			tuto1_4.text = tuto1_4j.text;
			tuto2_1.text = tuto2_1j.text;
			tuto2_2.text = tuto2_2j.text;
			tuto2_3.text = tuto2_3j.text;
			tuto2_4.text = tuto2_4j.text;
			Atuto1_1.text = Atuto1_1j.text;
			Atuto1_2.text = Atuto1_2j.text;
			Atuto1_3.text = Atuto1_3j.text;
			Atuto1_4.text = Atuto1_4j.text;
			Atuto2_1.text = Atuto2_1j.text;
			Atuto2_2.text = Atuto2_2j.text;
			Atuto2_3.text = Atuto2_3j.text;
			Atuto2_4.text = Atuto2_4j.text;
			Atuto2_5.text = Atuto2_5j.text;
			Atuto2_6.text = Atuto2_6j.text;
			ptutoHP.text = ptutoHPj.text;
			ptutoMana.text = ptutoManaj.text;
			potontutoIns.text = potontutoInsj.text;
			boss5tip1.text = boss5tip1j.text;
			boss5tip2.text = boss5tip2j.text;
			boss10tip1.text =boss10tip1j.text;
			boss10tip2.text =boss10tip2j.text;
			boss15tip1.text =boss15tip1j.text;
			boss15tip2.text =boss15tip2j.text;
			herodamage.text = herodamagej.text;
			bossdamage.text = bossdamagej.text;
			stage1move.text = stage1movej.text;
			stage9move.text = stage9movej.text;
			elve5.text = elve5j.text;
			elve10.text = elve10j.text;
			elve15.text = elve15j.text;
			elve20.text = elve20j.text;
			elveC5.text = elveC5j.text;
			elveC10.text = elveC10j.text;
			elveC15.text = elveC15j.text;
			elveC20.text = elveC20j.text;
			chat1.text = chat1j.text;
			chat2.text = chat2j.text;
			boss5chat1.text = boss5chat1j.text;
			boss5chat2.text = boss5chat2j.text;
			stage11chat1.text = stage11chat1j.text;
			stage11chat2.text = stage11chat2j.text;
			levelup5.text = levelup5j.text;
			levelup10.text = levelup10j.text;
			levelup15.text = levelup15j.text;
			levelup20.text = levelup20j.text;
			levelup25.text = levelup25j.text;
			levelup30.text = levelup30j.text;
			levelup35.text = levelup35j.text;
			levelup40.text = levelup40j.text;
			levelup45.text = levelup45j.text;
			dialog1.text = dialog1j.text;
			dialog2.text = dialog2j.text;
			dialog3.text = dialog3j.text;
			dialog4.text = dialog4j.text;
			dialog5.text = dialog5j.text;
			dialog6.text = dialog6j.text;
			dialog7.text = dialog7j.text;
			dialog8.text = dialog8j.text;
			dialog9.text = dialog9j.text;
			boss15chat1.text = boss15chat1j.text;
			boss15chat2.text = boss15chat2j.text;
			boss10chat1.text = boss10chat1j.text;
			pet1.text = pet1j.text;
			pet2.text = pet2j.text;
			boss3.text = boss3j.text;
			boss10clear.text = boss10clearj.text;
			stage13chat.text = stage13chatj.text;
			stage110chat.text = stage110chatj.text;
			stage20chat1.text = stage20chat1j.text;
			stage20chat2.text = stage20chat2j.text;
			stage10chat.text = stage10chatj.text;
		}
		else
		{
			// Fallback branch for every other SystemLanguage value, including Unknown and
			// languages such as Chinese or English. It copies from the e sources, so those sources
			// must hold text suitable for any language that has no branch of its own.
			zzz.text = zzzE.text;
			touch1.text = touch1e.text;
			touch2.text = touch2e.text;
			move.text = movee.text;
			canjump.text = canjumpe.text;
			ep1.text = ep1e.text;
			tuto1_1.text = tuto1_1e.text;
			tuto1_2.text = tuto1_2e.text;
			tuto1_3.text = tuto1_3e.text;
			tuto1_4.text = tuto1_4e.text;
			tuto2_1.text = tuto2_1e.text;
			tuto2_2.text = tuto2_2e.text;
			tuto2_3.text = tuto2_3e.text;
			tuto2_4.text = tuto2_4e.text;
			Atuto1_1.text = Atuto1_1e.text;
			Atuto1_2.text = Atuto1_2e.text;
			Atuto1_3.text = Atuto1_3e.text;
			Atuto1_4.text = Atuto1_4e.text;
			Atuto2_1.text = Atuto2_1e.text;
			Atuto2_2.text = Atuto2_2e.text;
			Atuto2_3.text = Atuto2_3e.text;
			Atuto2_4.text = Atuto2_4e.text;
			Atuto2_5.text = Atuto2_5e.text;
			Atuto2_6.text = Atuto2_6e.text;
			ptutoHP.text = ptutoHPe.text;
			ptutoMana.text = ptutoManae.text;
			potontutoIns.text = potontutoInse.text;
			boss5tip1.text = boss5tip1e.text;
			boss5tip2.text = boss5tip2e.text;
			boss10tip1.text =boss10tip1e.text;
			boss10tip2.text =boss10tip2e.text;
			boss15tip1.text =boss15tip1e.text;
			boss15tip2.text =boss15tip2e.text;
			herodamage.text = herodamagee.text;
			bossdamage.text = bossdamagee.text;
			// Some source groups are not listed in declaration order: stage1move and stage9move
			// come after the damage labels, and elve5–elve20 come before elveC5–elveC20. This has
			// no effect, because every assignment is independent, but it matters when matching
			// lines against the field list.
			stage1move.text = stage1movee.text;
			stage9move.text = stage9movee.text;
			elve5.text = elve5e.text;
			elve10.text = elve10e.text;
			elve15.text = elve15e.text;
			elve20.text = elve20e.text;
			elveC5.text = elveC5e.text;
			elveC10.text = elveC10e.text;
			elveC15.text = elveC15e.text;
			elveC20.text = elveC20e.text;
			chat1.text = chat1e.text;
			chat2.text = chat2e.text;
			boss5chat1.text = boss5chat1e.text;
			boss5chat2.text = boss5chat2e.text;
			stage11chat1.text = stage11chat1e.text;
			stage11chat2.text = stage11chat2e.text;
			levelup5.text = levelup5e.text;
			levelup10.text = levelup10e.text;
			levelup15.text = levelup15e.text;
			levelup20.text = levelup20e.text;
			levelup25.text = levelup25e.text;
			levelup30.text = levelup30e.text;
			levelup35.text = levelup35e.text;
			levelup40.text = levelup40e.text;
			levelup45.text = levelup45e.text;
			dialog1.text = dialog1e.text;
			dialog2.text = dialog2e.text;
			dialog3.text = dialog3e.text;
			dialog4.text = dialog4e.text;
			dialog5.text = dialog5e.text;
			dialog6.text = dialog6e.text;
			dialog7.text = dialog7e.text;
			dialog8.text = dialog8e.text;
			dialog9.text = dialog9e.text;
			boss15chat1.text = boss15chat1e.text;
			boss15chat2.text = boss15chat2e.text;
			boss10chat1.text = boss10chat1e.text;
			pet1.text = pet1e.text;
			pet2.text = pet2e.text;
			boss3.text = boss3e.text;
			boss10clear.text = boss10cleare.text;
			// The last group of assignments covers the stage chat texts. Because Start runs only
			// once, just before the first frame in which this component is enabled, any target
			// created or re-enabled later under a different object does not get localized by this
			// script.
			stage13chat.text = stage13chate.text;
			stage110chat.text = stage110chate.text;
			stage20chat1.text = stage20chat1e.text;
			stage20chat2.text = stage20chat2e.text;
			stage10chat.text = stage10chate.text;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
