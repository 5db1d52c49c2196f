namespace Vrtoch {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "3.0.0.3689")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VrtochServiceSoap", Namespace="http://www.zenrerel.example/produkty/vrtoch/VrtochService")]
    public class VrtochService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public VrtochService() {
            this.Url = "http://www.zenrerel.example/produkty/vrtoch/VrtochService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.zenrerel.example/produkty/vrtoch/VrtochService/GetRegistrationInfo", RequestNamespace="http://www.zenrerel.example/produkty/vrtoch/VrtochService", ResponseNamespace="http://www.zenrerel.example/produkty/vrtoch/VrtochService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RegistrationInfo GetRegistrationInfo(string identifier, int varSymbol) {
            object[] results = this.Invoke("GetRegistrationInfo", new object[] {
                        identifier,
                        varSymbol});
            return ((RegistrationInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetRegistrationInfo(string identifier, int varSymbol, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegistrationInfo", new object[] {
                        identifier,
                        varSymbol}, callback, asyncState);
        }
        
        public RegistrationInfo EndGetRegistrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RegistrationInfo)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "3.0.0.3689")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zenrerel.example/produkty/vrtoch/VrtochService")]
    public class RegistrationInfo {
        
        public string Data;
        
        public RegistrationState State;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "3.0.0.3689")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zenrerel.example/produkty/vrtoch/VrtochService")]
    public enum RegistrationState {
        
        OK,
        
        NeplatnyVarSymbol,
        
        Neuhrazeno,
    }
}
