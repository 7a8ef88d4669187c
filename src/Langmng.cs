/*
 * Localizes a fixed set of on-screen labels once, when the scene starts, based on the device's
 * system language. Each displayed label has one source label per language, all assigned in the
 * Inspector. Start copies text from the Korean, Japanese or English source into the displayed
 * label. Awake runs first and writes the detected language name into a separate label. Text is
 * copied once, so later edits to a source label do not reach the displayed one.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every field below must be assigned in the Inspector: Start reads or writes each one without a
/// null check, so a missing reference throws and the assignments after it in that branch do not
/// run.
/// </summary>
public class Langmng : MonoBehaviour
{
    /// <summary>
    /// Receives the raw system language name in Awake, for example "Korean" or "English", so the
    /// value driving the branch choice can be seen on screen.
    /// </summary>
    public UILabel testlang;

    /// <summary>
    /// Each group is one displayed label followed by its Korean, Japanese and English sources; only
    /// the unsuffixed label is written, and the three sources are only read.
    /// </summary>
    public UILabel AttackIns;
    public UILabel AttackInsKorean;
    public UILabel AttackInsJapanese;
    public UILabel AttackInsEnglish;

    public UILabel ArmorIns;
    public UILabel ArmorInsKorean;
    public UILabel ArmorInsJapanese;
    public UILabel ArmorInsEnglish;

    public UILabel MagicIns;
    public UILabel MagicInsKorean;
    public UILabel MagicInsJapanese;
    public UILabel MagicInsEnglish;

    public UILabel SuperIns;
    public UILabel SuperInsKorean;
    public UILabel SuperInsJapanese;
    public UILabel SuperInsEnglish;

    public UILabel SpeedIns;
    public UILabel SpeedInsKorean;
    public UILabel SpeedInsJapanese;
    public UILabel SpeedInsEnglish;

    public UILabel JumpIns;
    public UILabel JumpInsKorean;
    public UILabel JumpInsJapanese;
    public UILabel JumpInsEnglish;


    /// <summary>
    /// From here the sources use the short suffixes K, J and E in place of the full language names,
    /// but they play the same Korean, Japanese and English roles in Start.
    /// </summary>
    public UILabel HPIns;
    public UILabel HPInsK;
    public UILabel HPInsJ;
    public UILabel HPInsE;

    public UILabel PotonNextIns;
    public UILabel PotonNextInsK;
    public UILabel PotonNextInsJ;
    public UILabel PotonNextInsE;

    public UILabel Hp;
    public UILabel HpK;
    public UILabel HpJ;
    public UILabel HpE;

    public UILabel MaxHp;
    public UILabel MaxHpK;
    public UILabel MaxHpJ;
    public UILabel MaxHpE;

    public UILabel ManaIns;
    public UILabel ManaInsK;
    public UILabel ManaInsJ;
    public UILabel ManaInsE;

    public UILabel ManaNextIns;
    public UILabel ManaNextInsK;
    public UILabel ManaNextInsJ;
    public UILabel ManaNextInsE;

    public UILabel Mana;
    public UILabel ManaK;
    public UILabel ManaJ;
    public UILabel ManaE;

    public UILabel MaxMana;
    public UILabel MaxManaK;
    public UILabel MaxManaJ;
    public UILabel MaxManaE;

    public UILabel MaxPotionIns;
    public UILabel MaxPotionInsK;
    public UILabel MaxPotionInsJ;
    public UILabel MaxPotionInsE;

    public UILabel gemx2;
    public UILabel gemx2K;
    public UILabel gemx2J;
    public UILabel gemx2E;

    public UILabel gem7000;
    public UILabel gem7000K;
    public UILabel gem7000J;
    public UILabel gem7000E;

    public UILabel gem13000;
    public UILabel gem13000K;
    public UILabel gem13000J;
    public UILabel gem13000E;

    public UILabel gem25000;
    public UILabel gem25000K;
    public UILabel gem25000J;
    public UILabel gem25000E;

    public UILabel gem67000;
    public UILabel gem67000K;
    public UILabel gem67000J;
    public UILabel gem67000E;

    public UILabel head15Ins;
    public UILabel head15InsK;
    public UILabel head15InsJ;
    public UILabel head15InsE;

    public UILabel head15Name;
    public UILabel head15NameK;
    public UILabel head15NameJ;
    public UILabel head15NameE;


    public UILabel head30Ins;
    public UILabel head30InsK;
    public UILabel head30InsJ;
    public UILabel head30InsE;

    public UILabel head30Name;
    public UILabel head30NameK;
    public UILabel head30NameJ;
    public UILabel head30NameE;

    public UILabel nogethead15;
    public UILabel nogethead15K;
    public UILabel nogethead15J;
    public UILabel nogethead15E;

    public UILabel nogethead30;
    public UILabel nogethead30K;
    public UILabel nogethead30J;
    public UILabel nogethead30E;

    /// <summary>
    /// This group uses the UnityEngine.UI Text component, not UILabel like every other group; both
    /// expose a text property, so the copy in Start is written the same way.
    /// </summary>
    public Text ep1;
    public Text ep1K;
    public Text ep1J;
    public Text ep1E;

    public UILabel start;
    public UILabel startK;
    public UILabel startJ;
    public UILabel startE;

    public UILabel upgrade;
    public UILabel upgradeK;
    public UILabel upgradeJ;
    public UILabel upgradeE;

    public UILabel market;
    public UILabel marketK;
    public UILabel marketJ;
    public UILabel marketE;

    public UILabel adins;
    public UILabel adinsK;
    public UILabel adinsJ;
    public UILabel adinsE;

    public UILabel adname;
    public UILabel adnameK;
    public UILabel adnameJ;
    public UILabel adnameE;

    /// <summary>
    /// Computed on every access, so the Awake call and each comparison in Start query
    /// Application.systemLanguage again; ToString yields the SystemLanguage enum member name, for
    /// example SystemLanguage.Japanese becomes "Japanese".
    /// </summary>
    private string Language_Type { get { return Application.systemLanguage.ToString(); } }
    /// <summary>
    /// Awake runs before Start on the same object, so testlang already shows the language before
    /// any other label is swapped.
    /// </summary>
    private void Awake()
    {
        testlang.text = Language_Type;
    }
    /// <summary>
    /// Picks exactly one branch by exact, case-sensitive comparison with the enum name; all three
    /// branches copy the same displayed labels and differ only in which source they read.
    /// </summary>
    void Start()
    {
        // Matches only SystemLanguage.Korean; any other value falls through to the Japanese test
        // and then to the English default.
        if (Language_Type == "Korean")
        {
            AttackIns.text = AttackInsKorean.text;
            ArmorIns.text = ArmorInsKorean.text;
            JumpIns.text = JumpInsKorean.text;
            MagicIns.text = MagicInsKorean.text;
            SpeedIns.text = SpeedInsKorean.text;
            SuperIns.text = SuperInsKorean.text;

            HPIns.text = HPInsK.text;
            Hp.text = HpK.text;
            MaxHp.text = MaxHpK.text;
            PotonNextIns.text = PotonNextInsK.text;

            ManaIns.text = ManaInsK.text;
            Mana.text = ManaK.text;
            MaxMana.text =  MaxManaK.text;
            ManaNextIns.text = ManaNextInsK.text;

            MaxPotionIns.text = MaxPotionInsK.text;

            gemx2.text = gemx2K.text;
            gem7000.text = gem7000K.text;
            gem13000.text = gem13000K.text;
            gem25000.text = gem25000K.text;
            gem67000.text = gem67000K.text;

            head15Ins.text = head15InsK.text;
            head15Name.text = head15NameK.text;

            head30Ins.text = head30InsK.text;
            head30Name.text = head30NameK.text;

            nogethead15.text = nogethead15K.text;
            nogethead30.text = nogethead30K.text;

            start.text = startK.text;
            upgrade.text = upgradeK.text;
            market.text = marketK.text;
            // The ep1 copy goes between Text components; the rest of this branch copies between
            // UILabel components.
            ep1.text = ep1K.text;
            adins.text = adinsK.text;
            adname.text = adnameK.text;


        }
        else if (Language_Type == "Japanese")
        {
            // Reached only when the language is not Korean and equals "Japanese"; it reads the
            // Japanese or J sources.
            AttackIns.text = AttackInsJapanese.text;
            ArmorIns.text = ArmorInsJapanese.text;
            JumpIns.text = JumpInsJapanese.text;
            MagicIns.text = MagicInsJapanese.text;
            SpeedIns.text = SpeedInsJapanese.text;
            SuperIns.text = SuperInsJapanese.text;

            HPIns.text = HPInsJ.text;
            Hp.text = HpJ.text;
            MaxHp.text = MaxHpJ.text;
            PotonNextIns.text = PotonNextInsJ.text;

            ManaIns.text = ManaInsJ.text;
            Mana.text = ManaJ.text;
            MaxMana.text = MaxManaJ.text;
            ManaNextIns.text = ManaNextInsJ.text;

            MaxPotionIns.text = MaxPotionInsJ.text;

            gemx2.text = gemx2J.text;
            gem7000.text = gem7000J.text;
            gem13000.text = gem13000J.text;
            gem25000.text = gem25000J.text;
            gem67000.text = gem67000J.text;

            head15Ins.text = head15InsJ.text;
            head15Name.text = head15NameJ.text;

            head30Ins.text = head30InsJ.text;
            head30Name.text = head30NameJ.text;

            nogethead15.text = nogethead15J.text;
            nogethead30.text = nogethead30J.text;

            start.text = startJ.text;
            upgrade.text = upgradeJ.text;
            market.text = marketJ.text;
            ep1.text = ep1J.text;
            adins.text = adinsJ.text;
            adname.text = adnameJ.text;

        }
        else
        {
            // Default for every other value, including Chinese, Unknown and English itself: for
            // example a French device gets AttackInsEnglish copied into AttackIns. A new language
            // therefore needs its own source fields and its own else-if branch placed before this
            // one.
            AttackIns.text = AttackInsEnglish.text;
            ArmorIns.text = ArmorInsEnglish.text;
            JumpIns.text = JumpInsEnglish.text;
            MagicIns.text = MagicInsEnglish.text;
            SpeedIns.text = SpeedInsEnglish.text;
            SuperIns.text = SuperInsEnglish.text;

            HPIns.text = HPInsE.text;
            Hp.text = HpE.text;
            MaxHp.text = MaxHpE.text;
            PotonNextIns.text = PotonNextInsE.text;

            ManaIns.text = ManaInsE.text;
            Mana.text = ManaE.text;
            MaxMana.text = MaxManaE.text;
            ManaNextIns.text = ManaNextInsE.text;
            // Unlike the other two branches, MaxPotionIns is copied here with no blank line before
            // it, but it is the same single assignment.
            MaxPotionIns.text = MaxPotionInsE.text;

            gemx2.text = gemx2E.text;
            gem7000.text = gem7000E.text;
            gem13000.text = gem13000E.text;
            gem25000.text = gem25000E.text;
            gem67000.text = gem67000E.text;

            head15Ins.text = head15InsE.text;
            head15Name.text = head15NameE.text;

            head30Ins.text = head30InsE.text;
            head30Name.text = head30NameE.text;

            nogethead15.text = nogethead15E.text;
            nogethead30.text = nogethead30E.text;

            // These last six copies match the other branches. If a displayed label is added, it
            // needs a copy in all three branches, or some languages will keep the text set in the
            // Inspector.
            start.text = startE.text;
            upgrade.text = upgradeE.text;
            market.text = marketE.text;
            ep1.text = ep1E.text;
            adins.text = adinsE.text;
            adname.text = adnameE.text;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
