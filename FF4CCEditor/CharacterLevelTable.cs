/*
 * Holds five stat values that stay zero until set; CharacterData creates eight of these when it is
 * constructed.
 */
namespace FF4CCEditor
{
    class CharacterLevelTable
    {
        int str;
        int spd;
        int stm;
        int intl;
        int spr;

        public int Str { get { return str; } set { str = value; } }
        public int Spd { get { return spd; } set { spd = value; } }
        public int Stm { get { return stm; } set { stm = value; } }
        public int Intl { get { return intl; } set { intl = value; } }
        public int Spr { get { return spr; } set { spr = value; } }
    }
}
