/*
 * Holds the two callback types through which the hosting services report caught exceptions and
 * status messages with their running state.
 */
using System;

namespace Callebex.Tools.Hosting
{
    public class HostingTool
    {
        #region DELEGATES
        public delegate void ErrorEvent(Exception ex);
        public delegate void NotifyEvent(string message, bool isActive);
        #endregion

        #region CONSTRUTORES
        public HostingTool()
        {
        }
        #endregion
    }
}
