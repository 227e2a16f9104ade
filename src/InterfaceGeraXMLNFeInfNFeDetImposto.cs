/*
 * Declares the COM-visible dual interface that groups eight tax blocks for one item, each a
 * separately typed object that the caller either assigns or leaves unset.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("58351ba3-5cb5-4aa1-a206-c8dbe82f0338"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImposto {
        
        /// <summary>
        /// In a dual interface, member order fixes the vtable slots, so inserting or reordering
        /// members here breaks early-bound COM clients compiled against this Guid.
        /// </summary>
        TNFeInfNFeDetImpostoICMS ICMS { get; set; }

        TNFeInfNFeDetImpostoIPI IPI { get; set; }

        TNFeInfNFeDetImpostoII II { get; set; }

        TNFeInfNFeDetImpostoISSQN ISSQN { get; set; }

        TNFeInfNFeDetImpostoPIS PIS { get; set; }

        TNFeInfNFeDetImpostoPISST PISST { get; set; }

        TNFeInfNFeDetImpostoCOFINS COFINS { get; set; }

        TNFeInfNFeDetImpostoCOFINSST COFINSST { get; set; }
    }
}
