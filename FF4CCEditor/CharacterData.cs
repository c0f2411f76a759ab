/*
 * Holds one character's editable values (base stats, experience, equipment slot values and a level
 * cap) plus two arrays of per-level records. The constructor fills an eight-entry
 * CharacterLevelTable array at once. The CharacterLevelData array stays null until levelSet or
 * levelSetTAY allocates it, so one of those must run before Levels is read. Every property passes
 * straight through to its field with no checks.
 */
namespace FF4CCEditor
{
  class CharacterData
  {

    int id;
    string name;
    int level;
    int levelCap;
    int hp;
    int mp;
    int str;
    int spd;
    int stm;
    int intl;
    int spr;
    int XP;
    int hand;
    int rightHand;
    int leftHand;
    int head;
    int armor;
    int arms;

    int totalRightHand;
    int totalLeftHand;
    /// <summary>
    /// Null until levelSet or levelSetTAY runs; each call replaces the whole array and drops any
    /// earlier entries.
    /// </summary>
    CharacterLevelData[] levels;

    CharacterLevelTable[] levelTable;

    public CharacterData() {
        // Each of the eight slots gets a new zeroed table, so callers can set stats without null
        // checks.
        levelTable = new CharacterLevelTable[8];
        for (int i = 0; i < 8; i++)
        {
            levelTable[i] = new CharacterLevelTable();
        }

   
    }

    public int Id { get { return id; } set { id = value; } }
    public string Name { get { return name; } set { name = value; } }
    public int Level { get { return level; } set { level = value; } }
    public int LevelCap { get { return levelCap; } set { levelCap = value; } }
    public int Hp { get { return hp; } set { hp = value; } }
    public int Mp { get { return mp; } set { mp = value; } }
    public int Str { get { return str; } set { str = value; } }
    public int Spd { get { return spd; } set { spd = value; } }
    public int Stm { get { return stm; } set { stm = value; } }
    public int Intl { get { return intl; } set { intl = value; } }
    public int Spr { get { return spr; } set { spr = value; } }
    /// <summary>
    /// Reads and writes the field XP; the property name differs from the field name.
    /// </summary>
    public int XP1 { get { return XP; } set { XP = value; } }
    public int Hand { get { return hand; } set { hand = value; } }
    public int RightHand { get { return rightHand; } set { rightHand = value; } }
    public int LeftHand { get { return leftHand; } set { leftHand = value; } }
    public int Head { get { return head; } set { head = value; } }
    public int Armor { get { return armor; } set { armor = value; } }
    public int Arms { get { return arms; } set { arms = value; } }
    public int TotalRightHand { get { return totalRightHand; } set { totalRightHand = value; } }
    public int TotalLeftHand { get { return totalLeftHand; } set { totalLeftHand = value; } }

    internal CharacterLevelData[] Levels
    {
        get { return levels; }
        set { levels = value; }
    }

    internal CharacterLevelTable[] LevelTable
    {
        get { return levelTable; }
        set { levelTable = value; }
    }

    /// <summary>
    /// Sizes Levels to cover every level from the current one through 99 inclusive. At level 10,
    /// count is 89 and 90 entries are made. Level must be set first, because a level above 100
    /// makes the length negative and the allocation throws.
    /// </summary>
    public void levelSet() {
      int count = 99 - level;
      Levels = new CharacterLevelData[count + 1];

      for (int i = 0; i <= count; i++)
      {
        Levels[i] = new CharacterLevelData();
      }
    }

    /// <summary>
    /// Always makes 99 entries, whatever Level holds.
    /// </summary>
    public void levelSetTAY()
    {
     
        int count = 99;
        Levels = new CharacterLevelData[count];

        for (int i = 0; i < count; i++)
        {
            Levels[i] = new CharacterLevelData();
        }
    }

  }
}
