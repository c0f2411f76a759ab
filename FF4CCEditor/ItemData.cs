/*
 * Holds the fields of one item record: identity, type, value, property and affinity flag arrays,
 * combat numbers, signed stat modifiers and six equip flag arrays. Every field is reached through
 * a plain get/set property with no checks, so a caller may store any number or any array,
 * including null. toBoolean turns one byte into eight flags, giving the shape that the bool[]
 * properties can hold. itemTypes lists the 25 item category names.
 */
using System;

namespace FF4CCEditor
{
    class ItemData
    {

        /// <summary>
        /// Plain int fields accept any value; no range is checked when they are set.
        /// </summary>
        private int id;
        private string name;
        private int type;
        private int value;
        /// <summary>
        /// Flag arrays start as null and stay null until a caller assigns one.
        /// </summary>
        private bool[] itemProperties2;
        private bool[] itemProperties;
        private int useEffect;
        private bool[] elementalAffinities;
        private bool[] statusAffinities;
        private bool[] statusAffinities2;
        private bool[] racialAffinities;
        private int attack;
        private int hitRate;
        private int magicDefense;
        private int magicEvade;
        /// <summary>
        /// Stat modifiers are signed bytes, so each holds -128 to 127 and may be negative.
        /// </summary>
        private sbyte strength;
        private sbyte stamina;
        private sbyte speed;
        private sbyte intelligence;
        private sbyte spirit;
        /// <summary>
        /// The six equip arrays are independent; assigning one leaves the others unchanged.
        /// </summary>
        private bool[] equip0;
        private bool[] equip1;
        private bool[] equip2;
        private bool[] equip3;
        private bool[] equip4;
        private bool[] equip5;

        public int Id
        {
            get
            {
                return this.id;
            }

            set
            {
                id = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                name = value;
            }
        }

        public int Type
        {
            get
            {
                return this.type;
            }

            set
            {
                type = value;
            }
        }

        /// <summary>
        /// The setter writes this.value because inside a setter the bare name value means the
        /// incoming argument.
        /// </summary>
        public int Value
        {
            get
            {
                return this.value;
            }

            set
            {
                this.value = value;
            }
        }


        /// <summary>
        /// The getter hands out the stored array itself, so changing its elements changes this
        /// item's data without calling the setter.
        /// </summary>
        public bool[] ItemProperties2
        {
            get
            {
                return this.itemProperties2;
            }

            set
            {
                itemProperties2 = value;
            }
        }

        public bool[] ItemProperties
        {
            get
            {
                return this.itemProperties;
            }

            set
            {
                itemProperties = value;
            }
        }

        public int UseEffect
        {
            get
            {
                return this.useEffect;
            }

            set
            {
                useEffect = value;
            }
        }

        /// <summary>
        /// Assigning an array stores a reference to it, so later changes the caller makes to that
        /// array show up here too.
        /// </summary>
        public bool[] ElementalAffinities
        {
            get
            {
                return this.elementalAffinities;
            }

            set
            {
                elementalAffinities = value;
            }
        }

        public bool[] StatusAffinities
        {
            get
            {
                return this.statusAffinities;
            }

            set
            {
                statusAffinities = value;
            }
        }


        public bool[] StatusAffinities2
        {
            get
            {
                return this.statusAffinities2;
            }

            set
            {
                statusAffinities2 = value;
            }
        }

        public bool[] RacialAffinities
        {
            get
            {
                return this.racialAffinities;
            }

            set
            {
                racialAffinities = value;
            }
        }

        public int Attack
        {
            get
            {
                return this.attack;
            }

            set
            {
                attack = value;
            }
        }

        public int HitRate
        {
            get
            {
                return this.hitRate;
            }

            set
            {
                hitRate = value;
            }
        }

        public int MagicDefense
        {
            get
            {
                return this.magicDefense;
            }

            set
            {
                magicDefense = value;
            }
        }

        public int MagicEvade
        {
            get
            {
                return this.magicEvade;
            }

            set
            {
                magicEvade = value;
            }
        }

        public sbyte Strength
        {
            get
            {
                return this.strength;
            }

            set
            {
                strength = value;
            }
        }

        public sbyte Stamina
        {
            get
            {
                return this.stamina;
            }

            set
            {
                stamina = value;
            }
        }

        public sbyte Speed
        {
            get
            {
                return this.speed;
            }

            set
            {
                speed = value;
            }
        }

        public sbyte Intelligence
        {
            get
            {
                return this.intelligence;
            }

            set
            {
                intelligence = value;
            }
        }

        public sbyte Spirit
        {
            get
            {
                return this.spirit;
            }

            set
            {
                spirit = value;
            }
        }

        public bool[] Equip0
        {
            get
            {
                return this.equip0;
            }

            set
            {
                equip0 = value;
            }
        }

        public bool[] Equip1
        {
            get
            {
                return this.equip1;
            }

            set
            {
                equip1 = value;
            }
        }

        public bool[] Equip2
        {
            get
            {
                return this.equip2;
            }

            set
            {
                equip2 = value;
            }
        }

        public bool[] Equip3
        {
            get
            {
                return this.equip3;
            }

            set
            {
                equip3 = value;
            }
        }

        public bool[] Equip4
        {
            get
            {
                return this.equip4;
            }

            set
            {
                equip4 = value;
            }
        }

        public bool[] Equip5
        {
            get
            {
                return this.equip5;
            }

            set
            {
                equip5 = value;
            }
        }

        /// <summary>
        /// Always returns a new array of length 8, with index 0 holding the lowest bit; 0x05 gives
        /// true, false, true and then five false values.
        /// </summary>
        public bool[] toBoolean(byte b)
        {
            bool[] bits = new bool[8];

            // BitArray built from a one-byte array exposes exactly eight bits, numbered from the
            // least significant.
            System.Collections.BitArray a = new System.Collections.BitArray(new byte[] { b });

            for (int i = 0; i < 8; i++)
            {
                bits[i] = a[i];
            }

            return bits;
        }


        /// <summary>
        /// Indexes 0 to 24 give the category names in this fixed order; being an instance field,
        /// each ItemData carries its own array.
        /// </summary>
        public string[] itemTypes = new string[]
        {
            "Items",
            "Claws",
            "Rods",
            "Staves",
            "Dark Swords",
            "Swords",
            "Holy Swords",
            "Spears",
            "Knives",
            "Katanas",
            "Shurikens",
            "Boomerangs",
            "Throw Axes",
            "Axes",
            "Hammers",
            "Harps",
            "Bows",
            "Arrows",
            "Whips",
            "Shields",
            "Helms",
            "Armors",
            "Gloves",
            "Summons",
            "Special Items",
        };
    }
}
