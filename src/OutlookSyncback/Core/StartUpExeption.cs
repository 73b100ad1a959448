/*
 * Declares an internal exception type with the usual empty, message, and message-plus-cause
 * constructors.
 */
namespace OutlookSyncback.Core 
{
    using System;

    internal class StartUpExeption : Exception
    {
		
        internal StartUpExeption()
		{

		}

        internal StartUpExeption(string message) : base (message)
		{
			
		}

        /// <summary>
        /// Passes e to the base class as InnerException, so the cause's own stack trace is kept.
        /// </summary>
        internal StartUpExeption(string message, Exception e) : base (message, e)
		{
            
		}
    }
}
