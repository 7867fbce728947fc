namespace ShoppingCarts.com.clfdistribution.services
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.clfdistribution.com/CLFWebOrdering")]
    public enum ImageType {
        
        /// <remarks/>
        SingleUnit,
        
        /// <remarks/>
        OuterCase,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.clfdistribution.com/CLFWebOrdering")]
    public enum OrderStatus {
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        Processing,
        
        /// <remarks/>
        Despatched,
        
        /// <remarks/>
        Deleted,
        
        /// <remarks/>
        All,
    }
}
