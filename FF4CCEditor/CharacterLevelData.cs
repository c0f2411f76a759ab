/*
 * Holds one level's record: HP and MP ranges, experience, five single stat values, a spell string
 * and a separate stats array. All properties pass straight through to their fields.
 */
namespace FF4CCEditor
{
  class CharacterLevelData
  {

    int level;
    int minHP;
    int maxHP;
    int minMP;
    int maxMP;
    int XP;
    int str;
    int spd;
    int stm;
    int intl;
    int spr;
    /// <summary>
    /// Stays null until assigned, because the constructor only sets up the stats array.
    /// </summary>
    string spell;
    int[] stats;

    public int Level { get { return level; } set { level = value; } }
    public int MinHP { get { return minHP; } set { minHP = value; } }
    public int MaxHP { get { return maxHP; } set { maxHP = value; } }
    public int MinMP { get { return minMP; } set { minMP = value; } }
    public int MaxMP { get { return maxMP; } set { maxMP = value; } }
    public int XP1 { get { return XP; } set { XP = value; } }
    public int Str { get { return str; } set { str = value; } }
    public int Spd { get { return spd; } set { spd = value; } }
    public int Stm { get { return stm; } set { stm = value; } }
    public int Intl { get { return intl; } set { intl = value; } }
    public int Spr { get { return spr; } set { spr = value; } }

    public string Spell { get { return spell; } set { spell = value; } }
    public int[] Stats { get { return stats; } set { stats = value; } }

    /// <summary>
    /// Stats starts as five zeroed slots, so it is never null unless a caller assigns null; the
    /// setter accepts an array of any length.
    /// </summary>
    public CharacterLevelData() {
      stats = new int[5];
    }

  }
}
