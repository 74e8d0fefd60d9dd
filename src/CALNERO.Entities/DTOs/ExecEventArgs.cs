/*
 * Event arguments carrying a single untyped Data payload for handlers.
 */
using System;

namespace CALNERO.ServicesEntities
{
    public class ExecEventArgs : EventArgs
    {
       
        public object Data { get; set; }

    }
}
