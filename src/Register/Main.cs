/*
 * Entry points for the license check. Version asks Check.GetState and falls back to the trial-date
 * test whenever that call throws. Upgrade shows UpgradeForm and reads the state again only after
 * the dialog returns OK. TRIAL_LENGTH_DAYS is public and writable, and Check.expired reads it on
 * every call.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Register
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    public sealed class main
    {
        public static int TRIAL_LENGTH_DAYS = 15;

        public enum versiontype : int
        {
            Trial = 0,
            Standard = 1,
            Expired = 2
        }

        public static main.versiontype Version(bool portable, string appversion)
        {
            main.versiontype Version = default;
            UID uid = default;
            main.versiontype which = default;

            uid = new UID(portable);
            // Errors from GetState, such as a key for another machine or an invalid key, are not
            // shown here. They collapse silently into Trial or Expired according to the stored
            // date.
            try
            {
                which = Check.GetState(uid, portable);
                Version = which;
            }

            catch (Exception)
            {
                if (TrialExpired(portable))
                {
                    Version = versiontype.Expired;
                }
                else
                {
                    Version = versiontype.Trial;
                }
            }

            return Version;
        }

        public static System.DateTime TrialDate(bool portable)
        {
            return regkey.readdate(portable);
        }

        public static bool TrialExpired(bool portable)
        {
            return Check.expired(portable);
        }

        public static main.versiontype Upgrade(bool portable, string appversion, string message)
        {
            // Computes the current state first, then hands it to the overload below as the
            // fallback result.
            return Upgrade(portable, Version(portable, appversion), appversion, message);
        }

        public static main.versiontype Upgrade(bool portable, main.versiontype v, string appversion, string message)
        {
            UID uid;
            UpgradeForm F;
            DialogResult ret;

            uid = new UID(portable);
            F = new UpgradeForm(portable, uid, v, appversion, message);
            // After OK the state is read again through Check.GetState. Any rejection is shown in a
            // critical message box, and the result falls back to Trial or Expired by date.
            ret = F.ShowDialog();
            if (ret == DialogResult.OK)
            {
                try
                {
                    return Check.GetState(uid, portable);
                }

                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex1 = ex;
                    Interaction.MsgBox(ex1.Message, MsgBoxStyle.Critical, "Invalid");
                    ProjectData.ClearProjectError();
                    if (TrialExpired(portable))
                    {
                        return versiontype.Expired;
                    }
                    else
                    {
                        return versiontype.Trial;
                    }
                }
            }
            else if (v == versiontype.Trial && TrialExpired(portable))
            {
                //have they exceeded their trial
                return versiontype.Expired;
                //they can't continue its expired
            }
            else
            {
                // Closing the dialog without OK keeps v unchanged, except that a Trial whose date
                // has passed becomes Expired in the branch above.
                return v;
            }
        }
    }
}
