using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace AuthorizeNet.APICore
{
    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "AnetApi/xml/v1/schema/AnetApiSchema.xsd")]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [DesignerCategory("code")]
    public class ANetApiRequest
    {
        public merchantAuthenticationType merchantAuthentication;
        public string clientId;
        public string refId;
    }

    [Serializable]
    [XmlType(Namespace = "AnetApi/xml/v1/schema/AnetApiSchema.xsd")]
    [XmlRoot("ErrorResponse", Namespace = "AnetApi/xml/v1/schema/AnetApiSchema.xsd", IsNullable = false)]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [DebuggerStepThrough]
    public class ANetApiResponse
    {
        public string refId;
        public messagesType messages;
        public string sessionToken;
    }
}
