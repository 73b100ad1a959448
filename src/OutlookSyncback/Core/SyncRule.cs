/*
 * Holds one SyncEnumRule value that describes the rule applied to data when it is synced back to
 * Outlook. Code outside the class gets rules from the static factory methods. Rules compare by
 * their enum value through Equals and the overloaded operators, and ToString gives the display
 * text.
 */
namespace OutlookSyncback.Core
{
    //	A Sync Rule is what will be applied to data when data is synced back to Outlook
    public class SyncRule
    {
        /// <summary>
        /// Values start at 1, so a zero SyncEnumRule matches no named member.
        /// </summary>
        public enum SyncEnumRule { None = 1, USBInc, USBRepl, PCInc, PCRepl, Both = 6 };
        protected SyncEnumRule value;

        /// <summary>
        /// Protected, so outside code creates rules only through the factory methods below.
        /// </summary>
        protected SyncRule( SyncEnumRule value )
        {
            this.value = value;
        }

        public SyncEnumRule getValue()
        {
            return this.value;
        }

        public override bool Equals( object obj )
        {
            // Null and non-SyncRule objects give false.
            if ( obj is SyncRule )
                return ( this.value == ( ( SyncRule ) obj ).value );

            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the same enum value that Equals compares, so equal rules give equal hash
            // codes.
            return this.value.GetHashCode();
        }

        public static bool operator == ( SyncRule x, SyncRule y )
        {
            // object.Equals is true for two nulls and false when just one is null, so comparing a
            // rule with null does not throw.
            return ( object.Equals( x, y ) );
        }

        public static bool operator != ( SyncRule x, SyncRule y )
        {
            return !( x == y );
        }

        public override string ToString()
        {
            // Stays empty for any value outside the six named members, such as a cast 0.
            string result = "";
            switch ( this.value )
            {
                case SyncEnumRule.None:
                    result = "None";
                    break;
                case SyncEnumRule.USBInc:
                    result = "Update USB";
                    break;
                case SyncEnumRule.USBRepl:
                    result = "Replace USB";
                    break;
                case SyncEnumRule.PCInc:
                    result = "Update PC";
                    break;
                case SyncEnumRule.PCRepl:
                    result = "Replace PC";
                    break;
                case SyncEnumRule.Both:
                    result = "Bi-directional sync";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Each call allocates a new instance, so two None() results are == but are not the same
        /// reference.
        /// </summary>
        public static SyncRule None()
        {
            return new SyncRule( SyncEnumRule.None );
        }
        public static SyncRule USBInc()
        {
            return new SyncRule( SyncEnumRule.USBInc );
        }
        public static SyncRule USBRepl()
        {
            return new SyncRule( SyncEnumRule.USBRepl );
        }
        public static SyncRule PCInc()
        {
            return new SyncRule( SyncEnumRule.PCInc );
        }
        public static SyncRule PCRepl()
        {
            return new SyncRule( SyncEnumRule.PCRepl );
        }
        public static SyncRule Both()
        {
            return new SyncRule( SyncEnumRule.Both );
        }
    }
}
