/*
 * Declares a COM-visible dual interface that pairs a string array with an ItemsChoiceType3 array,
 * each with its own one-value add method, alongside the CST and vCOFINS strings.
 */
namespace CyreVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Guid("635881d0-f043-470b-9ec9-a1a8dbabe0a9"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InterfaceGeraXMLNFeInfNFeDetImpostoCOFINSCOFINSOutr {
        
        string CST { get; set; }
        
        string[] Items { get; set; }

        /// <summary>
        /// addItem and addItemChoice each take a single value and sit beside the whole-array
        /// setters of Items and ItemsElementName.
        /// </summary>
        void addItem(string item);
        
        ItemsChoiceType3[] ItemsElementName { get; set; }

        void addItemChoice(ItemsChoiceType3 ItemChoice);

        string vCOFINS { get; set; }
    }
}
