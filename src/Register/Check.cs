/*
 * Works out the license state from a stored key read through regkey. A missing key, or the value
 * "error", falls back to a date-based trial check. A present key is split into a machine part and
 * a code part. The machine part is matched against the UID's vn value, and the code part is
 * checksum-tested and mapped to Trial, Standard or Expired. Rejections in the key path are thrown
 * as exceptions carrying a user-readable message.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Register
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class Check
    {
        /// <summary>
        /// The key counts as expired when the date from regkey.readdate plus TRIAL_LENGTH_DAYS
        /// falls before now. For example, a stored date of the 1st at noon plus 15 days gives the
        /// 16th at noon, and any later moment is expired.
        /// </summary>
        public static bool expired(bool portable)
        {
            bool expired = default;
            DateTime d = default;
            DateTime now = default;

            d = regkey.readdate(portable);
            d = d.AddDays(main.TRIAL_LENGTH_DAYS);
            now = DateAndTime.Now;
            expired = DateTime.Compare(d, now) < 0;
            return expired;
        }

        public static main.versiontype GetState(UID uid, bool portable)
        {
            main.versiontype GetState = default;
            string key = default;
            string id = default;
            string ab = default;
            string con = default;

            key = regkey.readkey(portable);
            // The "error" reading and a null or empty key both end in the same trial-date test.
            if (Operators.CompareString(key, "error", false) == 0)
            {
                if (expired(portable))
                {
                    GetState = main.versiontype.Expired;
                }
                else
                {
                    GetState = main.versiontype.Trial;
                }
            }
            else if (string.IsNullOrEmpty(key))
            {
                if (expired(portable))
                {
                    GetState = main.versiontype.Expired;
                }
                else
                {
                    GetState = main.versiontype.Trial;
                }
            }
            else
            {
                id = "";
                ab = "";
                try
                {
                    // Mid is 1-based, so characters 1 to 32 become id and 33 to 48 become ab. A
                    // short key yields shorter or empty parts rather than failing here.
                    id = Strings.Mid(key, 1, 32);
                    ab = Strings.Mid(key, 33, 16);
                }

                catch (Exception)
                {
                    throw new Exception("The product key associated with this program is either invalid or not for this computer.");
                }

                con = uid.vn;
                // The non-short-circuit & evaluates all three tests. The key is rejected only when
                // id differs from vn and neither id nor vn equals the fixed literal.
                if (Operators.CompareString(id, con, false) != 0 & Operators.CompareString(con, "1GS7K4U93RGB9DG6LM0QCO4S7GSQ1K6H", false) != 0 & Operators.CompareString(id, "1GS7K4U93RGB9DG6LM0QCO4S7GSQ1K6H", false) != 0)
                {
                    throw new Exception("The product key associated with this program is not for this computer.");
                }

                try
                {
                    // Any exception raised in this block, including the one thrown below and one
                    // from getversion, is replaced with the same "not valid" message.
                    if (checkkey(ab, portable))
                    {
                        GetState = getversion(ab, portable);
                    }
                    else
                    {
                        throw new Exception("The product key associated with this program is not valid.");
                    }
                }

                catch (Exception)
                {
                    throw new Exception("The product key associated with this program is not valid.");
                }
            }

            return GetState;
        }

        public static main.versiontype getversion(string key, bool portable)
        {
            main.versiontype getversion = default;
            string v = default;

            // Index 6 is the seventh character of the code part. A 0 or 5 means a trial that is
            // still subject to the date check, 1 or 6 means Standard, and anything else is
            // rejected.
            v = Conversions.ToString(key[6]);
            if (Operators.CompareString(v, "0", false) == 0 | Operators.CompareString(v, "5", false) == 0)
            {
                if (main.TrialExpired(portable))
                {
                    getversion = main.versiontype.Expired;
                }
                else
                {
                    getversion = main.versiontype.Trial;
                }
            }
            else if (Operators.CompareString(v, "1", false) == 0 | Operators.CompareString(v, "6", false) == 0)
            {
                getversion = main.versiontype.Standard;
            }
            else
            {
                throw new Exception("The product key associated with this program is not valid.");
            }

            return getversion;
        }

        public static bool checkkey(string key, bool portable)
        {
            var checkkey = default(bool);

            int t = 0;
            int i;
            string v;

            try
            {
                t = -748;
                // Adds the character codes of the first 16 characters to a start of -748, so the
                // test below passes only when those codes sum to 1056. A key shorter than 16
                // characters throws, and the catch returns false.
                for (i = 1; i <= 16; i++)
                {
                    t += Strings.Asc(key[i - 1]);
                }

                if (t == 308)
                {
                    v = Conversions.ToString(key[6]);
                    // The portable flag decides which seventh characters are accepted: 5 or 6 when
                    // portable, 0 or 1 otherwise. A key made for one mode therefore fails in the
                    // other.
                    if (portable)
                    {
                        if (Operators.CompareString(v, "5", false) == 0 | Operators.CompareString(v, "6", false) == 0)
                        {
                            checkkey = true;
                        }
                        else
                        {
                            checkkey = false;
                        }
                    }
                    else if (Operators.CompareString(v, "0", false) == 0 | Operators.CompareString(v, "1", false) == 0)
                    {
                        checkkey = true;
                    }
                    else
                    {
                        checkkey = false;
                    }
                }

                else
                {
                    checkkey = false;
                }
            }

            catch (Exception)
            {
                checkkey = false;
            }

            return checkkey;
        }
    }
}
