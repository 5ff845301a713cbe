/*
 * Holds a flat record of 64 strings, arranged as a Line4 value and a Line3 value for each of the
 * groups numbered 05 through 36, and exposes each one through a public read-write property. The
 * class derives from BaseModel and is marked with DspIndex(2), but none of its own members call
 * into the base or read the attribute. Data enters only through the setters and leaves only
 * through the getters, with no validation, trimming, conversion or rule linking one field to
 * another. Values therefore come back exactly as they were last assigned. No call order is needed:
 * every property can be set or read at any time, independently of the others.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// The argument 2 is attached to the type as a whole; none of the fields or properties below
    /// carry an attribute of their own.
    /// </summary>
    [DspIndex(2)]
    public  class LrbPostData:BaseModel
    {

        /// <summary>
        /// Each backing field starts as null, because neither an initializer nor the constructor
        /// assigns it. A reader who asks for a group that was never set gets null, not an empty
        /// string, so callers that concatenate or measure these values must allow for null.
        /// </summary>
        private string group05Line4;

        /// <summary>
        /// In every group the Line4 field is declared just before its Line3 partner. The two are
        /// stored separately and share no state, so a group can hold a Line3 value with a null
        /// Line4, or the reverse.
        /// </summary>
        private string group05Line3;


        /// <summary>
        /// The numbering runs from 05 to 36 without gaps, which gives 32 groups and 64 fields in
        /// all. Adding a group means writing both a new field and a matching property by hand,
        /// since nothing here generates them.
        /// </summary>
        private string group06Line4;

        private string group06Line3;

 
        private string group07Line4;

        private string group07Line3;

       
        private string group08Line4;

        private string group08Line3;

       
        private string group09Line4;

        private string group09Line3;

     
        private string group10Line4;

        private string group10Line3;

      
        private string group11Line4;

        private string group11Line3;

       
        private string group12Line4;

        private string group12Line3;

        
        private string group13Line4;

        private string group13Line3;

     
        private string group14Line4;

        private string group14Line3;
 
        private string group15Line4;

        private string group15Line3;

        
        private string group16Line4;

        private string group16Line3;

       
        private string group17Line4;

        private string group17Line3;

      
        private string group18Line4;

        private string group18Line3;
 
        private string group19Line4;
        private string group19Line3;

 
        private string group20Line4;

        private string group20Line3;
 
        private string group21Line4;

        private string group21Line3;

    private string group22Line4;

    private string group22Line3;

       
        private string group23Line4;

        private string group23Line3;

     
        private string group24Line4;

        private string group24Line3;

       
        private string group25Line4;

        private string group25Line3;

    
        private string group26Line4;

        private string group26Line3;

         
        private string group27Line4;

        private string group27Line3;

  
        private string group28Line4;

        private string group28Line3;

        private string group29Line4;

        private string group29Line3;

       
        private string group30Line4;

        private string group30Line3;
 
        private string group31Line4;

        private string group31Line3;

 
        private string group32Line4;

        private string group32Line3;

        private string group33Line4;

        private string group33Line3;

    
        private string group34Line4;

        private string group34Line3;

       
        private string group35Line4;

        private string group35Line3;

     
        private string group36Line4;

        private string group36Line3;
        /// <summary>
        /// Every property is a plain pass-through to the field of the same name spelled in lower
        /// camel case. The getter returns the stored reference unchanged, and the setter overwrites
        /// it with whatever it is given, including null or an empty string. The setter calls
        /// nothing else, so assigning a value has no side effect inside this class.
        /// </summary>
        public string Group05Line4 { get { return group05Line4; } set { group05Line4 = value; } }
        
        /// <summary>
        /// Setting Group05Line3 leaves Group05Line4 untouched, and the reverse also holds. For
        /// example, assigning "A" to Group05Line3 on a fresh instance makes Group05Line3 return "A"
        /// while Group05Line4 still returns null.
        /// </summary>
        public string Group05Line3 { get { return group05Line3; } set { group05Line3 = value; } }
        
        
        public string Group06Line4 { get { return group06Line4; } set { group06Line4 = value; } }
       
        public string Group06Line3 { get { return group06Line3; } set { group06Line3 = value; } }

      
        public string Group07Line4 { get { return group07Line4; } set { group07Line4 = value; } }

        public string Group07Line3 { get { return group07Line3; } set { group07Line3 = value; } }

      
        public string Group08Line4 { get { return group08Line4; } set { group08Line4 = value; } }

        public string Group08Line3 { get { return group08Line3; } set { group08Line3 = value; } }

      
        public string Group09Line4 { get { return group09Line4; } set { group09Line4 = value; } }

        public string Group09Line3 { get { return group09Line3; } set { group09Line3 = value; } }

       
        public string Group10Line4 { get { return group10Line4; } set { group10Line4 = value; } }

        public string Group10Line3 { get { return group10Line3; } set { group10Line3 = value; } }

        
        public string Group11Line4 { get { return group11Line4; } set { group11Line4 = value; } }

        public string Group11Line3 { get { return group11Line3; } set { group11Line3 = value; } }

   
        public string Group12Line4 { get { return group12Line4; } set { group12Line4 = value; } }

        public string Group12Line3 { get { return group12Line3; } set { group12Line3 = value; } }

     
        public string Group13Line4 { get { return group13Line4; } set { group13Line4 = value; } }

        public string Group13Line3 { get { return group13Line3; } set { group13Line3 = value; } }

      
        public string Group14Line4 { get { return group14Line4; } set { group14Line4 = value; } }

        public string Group14Line3 { get { return group14Line3; } set { group14Line3 = value; } }

   
        public string Group15Line4 { get { return group15Line4; } set { group15Line4 = value; } }

        public string Group15Line3 { get { return group15Line3; } set { group15Line3 = value; } }

      
        public string Group16Line4 { get { return group16Line4; } set { group16Line4 = value; } }

        public string Group16Line3 { get { return group16Line3; } set { group16Line3 = value; } }

       
        public string Group17Line4 { get { return group17Line4; } set { group17Line4 = value; } }

        public string Group17Line3 { get { return group17Line3; } set { group17Line3 = value; } }

       
        public string Group18Line4 { get { return group18Line4; } set { group18Line4 = value; } }

        public string Group18Line3 { get { return group18Line3; } set { group18Line3 = value; } }

 
        public string Group19Line4 { get { return group19Line4; } set { group19Line4 = value; } }

        public string Group19Line3 { get { return group19Line3; } set { group19Line3 = value; } }

        /// <summary>
        /// Group20 follows the same pattern as every other pair. No property here computes its
        /// value from another group or from a neighbouring line, so reading one property never
        /// depends on what was set elsewhere.
        /// </summary>
        public string Group20Line4 { get { return group20Line4; } set { group20Line4 = value; } }

        public string Group20Line3 { get { return group20Line3; } set { group20Line3 = value; } }

      
        public string Group21Line4 { get { return group21Line4; } set { group21Line4 = value; } }

        public string Group21Line3 { get { return group21Line3; } set { group21Line3 = value; } }

        public string Group22Line4 { get { return group22Line4; } set { group22Line4 = value; } }

        public string Group22Line3 { get { return group22Line3; } set { group22Line3 = value; } }

     
        public string Group23Line4 { get { return group23Line4; } set { group23Line4 = value; } }

        public string Group23Line3 { get { return group23Line3; } set { group23Line3 = value; } }

       
        public string Group24Line4 { get { return group24Line4; } set { group24Line4 = value; } }

        public string Group24Line3 { get { return group24Line3; } set { group24Line3 = value; } }

      
        public string Group25Line4 { get { return group25Line4; } set { group25Line4 = value; } }

        public string Group25Line3 { get { return group25Line3; } set { group25Line3 = value; } }

       
        public string Group26Line4 { get { return group26Line4; } set { group26Line4 = value; } }

        public string Group26Line3 { get { return group26Line3; } set { group26Line3 = value; } }

     
        public string Group27Line4 { get { return group27Line4; } set { group27Line4 = value; } }

        public string Group27Line3 { get { return group27Line3; } set { group27Line3 = value; } }

      
        public string Group28Line4 { get { return group28Line4; } set { group28Line4 = value; } }

        public string Group28Line3 { get { return group28Line3; } set { group28Line3 = value; } }

        public string Group29Line4 { get { return group29Line4; } set { group29Line4 = value; } }

        public string Group29Line3 { get { return group29Line3; } set { group29Line3 = value; } }

        public string Group30Line4 { get { return group30Line4; } set { group30Line4 = value; } }

        public string Group30Line3 { get { return group30Line3; } set { group30Line3 = value; } }

     
        public string Group31Line4 { get { return group31Line4; } set { group31Line4 = value; } }

        public string Group31Line3 { get { return group31Line3; } set { group31Line3 = value; } }
 
        public string Group32Line4 { get { return group32Line4; } set { group32Line4 = value; } }

        public string Group32Line3 { get { return group32Line3; } set { group32Line3 = value; } }

     
        public string Group33Line4 { get { return group33Line4; } set { group33Line4 = value; } }

        public string Group33Line3 { get { return group33Line3; } set { group33Line3 = value; } }

       
        public string Group34Line4 { get { return group34Line4; } set { group34Line4 = value; } }

        public string Group34Line3 { get { return group34Line3; } set { group34Line3 = value; } }

    
        public string Group35Line4 { get { return group35Line4; } set { group35Line4 = value; } }

        public string Group35Line3 { get { return group35Line3; } set { group35Line3 = value; } }

 
        /// <summary>
        /// Group36 is the last pair declared. There is no property for a higher or lower group
        /// number than 05 to 36, so code that builds property names from a group number must stay
        /// inside that range or it will find no member.
        /// </summary>
        public string Group36Line4 { get { return group36Line4; } set { group36Line4 = value; } }
        public string Group36Line3 { get { return group36Line3; } set { group36Line3 = value; } }

        /// <summary>
        /// The public parameterless constructor adds nothing beyond the implicit base constructor
        /// call, so a new instance has all 64 fields set to null. The setters can then fill it in
        /// any order.
        /// </summary>
        public LrbPostData()
        {
        }
    }
}
