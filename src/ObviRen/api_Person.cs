using System;
using System.Xml.Serialization;

namespace TeldaTia.ObviRen
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_Person
    {
    }
}
