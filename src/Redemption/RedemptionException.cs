/*
 * Declares an exception type for the Redemption namespace without a message.
 */
using System;

namespace Redemption
{

    public class RedemptionException : System.Exception
    {
        public RedemptionException()
        :base()
        {

        }
    }
}
