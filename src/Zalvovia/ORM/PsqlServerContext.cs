/*
 * Presents the local Psql engine as a server context holding one instance, named after this
 * machine.
 */
using System;
using System.Collections.Generic;

namespace Zalvovia.ORM
{
    /// <summary>
    /// The Pervasive engine on this machine.
    /// </summary>
    public class PsqlServerContext : IServerContext
    {
        public PsqlServerContext()
        {
            ServerInstances = new List<IServerInstance> { new PsqlServerInstance(Environment.MachineName) };
        }

        public List<IServerInstance> ServerInstances { get; set; }
    }
}
