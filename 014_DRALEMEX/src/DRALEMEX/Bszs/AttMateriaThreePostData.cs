/*
 * Holds eight parallel blocks, numbered 6 through 13, of string values that each behave the same
 * way. In each block, Item2, Item3, Item4 and Item6 are stored values. Their setters store the
 * string and then call OnPropertyChanged with the property's own name. Item5 and Item7 have no
 * setter and are worked out again on every read: Item5 parses Item4, Item3 and Item2 through
 * NumberUtils and formats Item4 minus the other two, while Item7 hands back Item4's string as it
 * is. Blocks share no fields, so a value set in one block never changes what another block
 * returns.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DRALEMEX.Bszs
{
    [DspIndex(2)]
    public class AttMateriaThreePostData : BaseModel
    {
        /// <summary>
        /// These are the four stored inputs per block (Item2, Item3, Item4 and Item6) for blocks 6
        /// through 13. Item5 and Item7 have no field of their own because their getters derive them
        /// from these.
        /// </summary>
        private string block6Item2;
        private string block6Item3;
        private string block6Item4;
        private string block6Item6;
        private string block7Item2;
        private string block7Item3;
        private string block7Item4;
        private string block7Item6;
        private string block8Item2;
        private string block8Item3;
        private string block8Item4;
        private string block8Item6;
        private string block9Item2;
        private string block9Item3;
        private string block9Item4;
        private string block9Item6;
        private string block10Item2;
        private string block10Item3;
        private string block10Item4;
        private string block10Item6;
        private string block11Item2;
        private string block11Item3;
        private string block11Item4;
        private string block11Item6;
        private string block12Item2;
        private string block12Item3;
        private string block12Item4;
        private string block12Item6;
        private string block13Item2;
        private string block13Item3;
        private string block13Item4;
        private string block13Item6;

        public string Block6Item2
        {
            get
            {
                return block6Item2;
            }

            set
            {
                // The field is written before OnPropertyChanged runs, so a handler that reads
                // Block6Item2 during the call already sees the new value. There is no equality
                // check, so assigning the same string again still makes the call.
                block6Item2 = value;

                // The literal must match the property name exactly. If the property is renamed
                // without changing this string, the call will report a name that no property has.
                OnPropertyChanged("Block6Item2");
            }
        }

        public string Block6Item3
        {
            get
            {
                return block6Item3;
            }

            set
            {
                block6Item3 = value;

                OnPropertyChanged("Block6Item3");
            }
        }

        public string Block6Item4
        {
            get
            {
                return block6Item4;
            }

            set
            {
                block6Item4 = value;

                OnPropertyChanged("Block6Item4");
            }
        }

        /// <summary>
        /// This property has no setter and no field, so it cannot be assigned. Setting Block6Item2,
        /// Block6Item3 or Block6Item4 calls OnPropertyChanged only under those names, never under
        /// Block6Item5.
        /// </summary>
        public string Block6Item5
        {
            get
            {
                // The subtraction runs left to right: Item4 minus Item3 minus Item2. For example,
                // if Parse turns "100", "30" and "20" into 100, 30 and 20, this returns
                // Format(50). Nothing here catches a Parse failure, so whatever Parse does with a
                // null or non-numeric string decides how this getter behaves.
                return NumberUtils.Format(NumberUtils.Parse(block6Item4) - NumberUtils.Parse(block6Item3) - NumberUtils.Parse(block6Item2));
            }
        }

        public string Block6Item6
        {
            get
            {
                return block6Item6;
            }

            set
            {
                // Item6 is stored on its own and takes no part in Item5 or Item7.
                block6Item6 = value;

                OnPropertyChanged("Block6Item6");
            }
        }

        public string Block6Item7
        {
            get
            {
                // This returns the raw Item4 field, not a parsed and formatted number, so the text
                // is exactly what was assigned to Block6Item4 even where Item5 shows Format's
                // output. If Item4 was never set, this returns null.
                return block6Item4;
            }
        }

        public string Block7Item2
        {
            get
            {

                return block7Item2;
            }

            set
            {
                block7Item2 = value;

                OnPropertyChanged("Block7Item2");
            }
        }

        public string Block7Item3
        {
            get
            {
                return block7Item3;
            }

            set
            {
                block7Item3 = value;

                OnPropertyChanged("Block7Item3");
            }
        }

        public string Block7Item4
        {
            get
            {
                return block7Item4;
            }

            set
            {
                block7Item4 = value;

                OnPropertyChanged("Block7Item4");
            }
        }

        public string Block7Item5
        {
            get
            {
                // This uses the same formula as Block6Item5 but over block 7's own three fields.
                // Any new block built on this pattern needs all three field names changed to its
                // own, or it will silently read another block's values.
                return NumberUtils.Format(NumberUtils.Parse(block7Item4) - NumberUtils.Parse(block7Item3) - NumberUtils.Parse(block7Item2));
            }
        }

        public string Block7Item6
        {
            get
            {
                return block7Item6;
            }

            set
            {
                block7Item6 = value;

                OnPropertyChanged("Block7Item6");
            }
        }

        public string Block7Item7
        {
            get
            {
                // This reads the field directly rather than the Block7Item4 property, so it
                // returns the same string with no getter logic in between.
                return block7Item4;
            }
        }

        public string Block8Item2
        {
            get
            {
                return block8Item2;
            }

            set
            {
                block8Item2 = value;

                OnPropertyChanged("Block8Item2");
            }
        }

        public string Block8Item3
        {
            get
            {
                return block8Item3;
            }

            set
            {
                block8Item3 = value;

                OnPropertyChanged("Block8Item3");
            }
        }

        public string Block8Item4
        {
            get
            {
                return block8Item4;
            }

            set
            {
                block8Item4 = value;

                OnPropertyChanged("Block8Item4");
            }
        }

        public string Block8Item5
        {
            get
            {
                // The result can go below zero, and nothing here clamps it. For example, if Item4,
                // Item3 and Item2 parse to 10, 4 and 9, the getter returns Format(-3).
                return NumberUtils.Format(NumberUtils.Parse(block8Item4) - NumberUtils.Parse(block8Item3) - NumberUtils.Parse(block8Item2));
            }
        }

        public string Block8Item6
        {
            get
            {
                return block8Item6;
            }

            set
            {
                block8Item6 = value;

                OnPropertyChanged("Block8Item6");
            }
        }

        public string Block8Item7
        {
            get
            {
                return block8Item4;
            }
        }



        /// <summary>
        /// Blocks 9 through 13 repeat the same six-property layout. Only the block number changes,
        /// in the field names and in the notification strings.
        /// </summary>
        public string Block9Item2
        {
            get
            {
                return block9Item2;
            }

            set
            {
                block9Item2 = value;

                OnPropertyChanged("Block9Item2");
            }
        }

        public string Block9Item3
        {
            get
            {
                return block9Item3;
            }

            set
            {
                block9Item3 = value;

                OnPropertyChanged("Block9Item3");
            }
        }

        public string Block9Item4
        {
            get
            {
                return block9Item4;
            }

            set
            {
                block9Item4 = value;

                OnPropertyChanged("Block9Item4");
            }
        }

        public string Block9Item5
        {
            get
            {
                return NumberUtils.Format(NumberUtils.Parse(block9Item4) - NumberUtils.Parse(block9Item3) - NumberUtils.Parse(block9Item2));
            }
        }

        public string Block9Item6
        {
            get
            {
                return block9Item6;
            }

            set
            {
                // Setting Item6 leaves Item5 and Item7 unchanged, because neither getter reads
                // block9Item6.
                block9Item6 = value;

                OnPropertyChanged("Block9Item6");
            }
        }

        public string Block9Item7
        {
            get
            {
                return block9Item4;
            }
        }

        public string Block10Item2
        {
            get
            {
                return block10Item2;
            }

            set
            {
                block10Item2 = value;

                OnPropertyChanged("Block10Item2");
            }
        }

        public string Block10Item3
        {
            get
            {
                return block10Item3;
            }

            set
            {
                block10Item3 = value;

                OnPropertyChanged("Block10Item3");
            }
        }

        public string Block10Item4
        {
            get
            {
                return block10Item4;
            }

            set
            {
                block10Item4 = value;

                OnPropertyChanged("Block10Item4");
            }
        }

        public string Block10Item5
        {
            get
            {
                // Parse is called three times on every read, so anything that reads Item5
                // repeatedly parses all three strings again each time.
                return NumberUtils.Format(NumberUtils.Parse(block10Item4) - NumberUtils.Parse(block10Item3) - NumberUtils.Parse(block10Item2));
            }
        }

        public string Block10Item6
        {
            get
            {
                return block10Item6;
            }

            set
            {
                block10Item6 = value;

                OnPropertyChanged("Block10Item6");
            }
        }

        public string Block10Item7
        {
            get
            {
                return block10Item4;
            }
        }

        public string Block11Item2
        {
            get
            {
                return block11Item2;
            }

            set
            {
                block11Item2 = value;

                OnPropertyChanged("Block11Item2");
            }
        }

        public string Block11Item3
        {
            get
            {
                return block11Item3;
            }

            set
            {
                block11Item3 = value;

                OnPropertyChanged("Block11Item3");
            }
        }

        public string Block11Item4
        {
            get
            {
                return block11Item4;
            }

            set
            {
                block11Item4 = value;

                OnPropertyChanged("Block11Item4");
            }
        }

        public string Block11Item5
        {
            get
            {
                // For example, if Item4 parses to 250, Item3 to 0 and Item2 to 250, the result is
                // Format(0). Item2 and Item3 reduce the total by equal weight, so swapping their
                // values does not change it.
                return NumberUtils.Format(NumberUtils.Parse(block11Item4) - NumberUtils.Parse(block11Item3) - NumberUtils.Parse(block11Item2));
            }
        }

        public string Block11Item6
        {
            get
            {
                return block11Item6;
            }

            set
            {
                block11Item6 = value;

                OnPropertyChanged("Block11Item6");
            }
        }

        public string Block11Item7
        {
            get
            {
                return block11Item4;
            }
        }

        public string Block12Item2
        {
            get
            {
                return block12Item2;
            }

            set
            {
                block12Item2 = value;

                OnPropertyChanged("Block12Item2");
            }
        }

        public string Block12Item3
        {
            get
            {
                return block12Item3;
            }

            set
            {
                block12Item3 = value;

                OnPropertyChanged("Block12Item3");
            }
        }

        public string Block12Item4
        {
            get
            {
                return block12Item4;
            }

            set
            {
                block12Item4 = value;

                OnPropertyChanged("Block12Item4");
            }
        }

        public string Block12Item5
        {
            get
            {
                // The arithmetic is done on the parsed values before formatting. Any rounding
                // therefore comes from Format applied to the final difference, not from the
                // inputs.
                return NumberUtils.Format(NumberUtils.Parse(block12Item4) - NumberUtils.Parse(block12Item3) - NumberUtils.Parse(block12Item2));
            }
        }

        public string Block12Item6
        {
            get
            {
                return block12Item6;
            }

            set
            {
                block12Item6 = value;

                OnPropertyChanged("Block12Item6");
            }
        }

        public string Block12Item7
        {
            get
            {
                return block12Item4;
            }
        }

        public string Block13Item2
        {
            get
            {
                return block13Item2;
            }

            set
            {
                block13Item2 = value;

                OnPropertyChanged("Block13Item2");
            }
        }

        public string Block13Item3
        {
            get
            {
                return block13Item3;
            }

            set
            {
                block13Item3 = value;

                OnPropertyChanged("Block13Item3");
            }
        }

        public string Block13Item4
        {
            get
            {
                return block13Item4;
            }

            set
            {
                // As in every block, this setter is the only way Item4 changes, and both Item5 and
                // Item7 of block 13 follow it on their next read.
                block13Item4 = value;

                OnPropertyChanged("Block13Item4");
            }
        }

        public string Block13Item5
        {
            get
            {
                return NumberUtils.Format(NumberUtils.Parse(block13Item4) - NumberUtils.Parse(block13Item3) - NumberUtils.Parse(block13Item2));
            }
        }

        public string Block13Item6
        {
            get
            {
                return block13Item6;
            }

            set
            {
                block13Item6 = value;

                OnPropertyChanged("Block13Item6");
            }
        }

        public string Block13Item7
        {
            get
            {
                // This is the last derived value in the class. Like the others, it is read fresh
                // from the field each time rather than cached.
                return block13Item4;
            }
        }
        /// <summary>
        /// The constructor sets nothing, so all 32 backing fields start null. An untouched block
        /// therefore returns null for Item7, and its Item5 is computed from three null strings.
        /// </summary>
        public AttMateriaThreePostData() { }
    }
}
