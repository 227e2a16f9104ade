/*
 * Declares a COM-visible dual interface that exposes the ISSQN tax fields of an NF-e item as
 * readable and writable string properties.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace CyreVel
{
    [Guid("e226b597-c3c1-4c7b-a9bc-98837f4c68c8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface InterfaceGeraXMNFeInfNFeDetImpostoISSQN
    {

        /// <summary>
        /// Amounts such as base, rate and tax value are typed as strings, not numeric types.
        /// </summary>
        string vBC { get; set; }

        string vAliq { get; set; }

        string vISSQN { get; set; }

        string cMunFG { get; set; }

        string cListServ { get; set; }

        string cSitTrib { get; set; }

    }
}
