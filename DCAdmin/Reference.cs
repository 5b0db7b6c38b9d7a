/*
 * Calls a SOAP web service over HTTP: ACTDCADMIN extends SoapHttpClientProtocol and offers each of
 * its two operations as a blocking call plus a Begin/End pair. Environ and NWInfo hold only public
 * fields, which XmlSerializer maps to the service's XML types in the same namespace. Invoke and
 * EndInvoke return an object array whose slot 0 holds the boolean result and slot 1 the value sent
 * back for the ref or out argument, which the wrapper then assigns to the caller's variable. Each
 * Begin call needs a matching End call on its IAsyncResult to get the result.
 */
namespace SampleMX.DCAdmin {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ACTDCADMINSoap", Namespace="http://distcalc.example/DCADMIN")]
    public class ACTDCADMIN : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ACTDCADMIN() {
            // The default address points at the local machine; set Url after construction and
            // before any call to reach another server.
            this.Url = "http://localhost/DCAdmin/Admin.asmx";
        }
        
        /// <summary>
        /// Wrapped literal style makes the method and parameter names the XML element names, so
        /// renaming a parameter here changes the message the service sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://distcalc.example/DCADMIN/GetUsableNWInfos", RequestNamespace="http://distcalc.example/DCADMIN", ResponseNamespace="http://distcalc.example/DCADMIN", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetUsableNWInfos(Environ Environ, ref NWInfo[] NWInfos) {
            object[] results = this.Invoke("GetUsableNWInfos", new object[] {
                        Environ,
                        NWInfos});
            // The caller's array reference is replaced with the array the service returned, not
            // filled in place.
            NWInfos = ((NWInfo[])(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The current NWInfos is only sent as input here; the returned array arrives through
        /// EndGetUsableNWInfos.
        /// </summary>
        public System.IAsyncResult BeginGetUsableNWInfos(Environ Environ, NWInfo[] NWInfos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsableNWInfos", new object[] {
                        Environ,
                        NWInfos}, callback, asyncState);
        }
        
        public bool EndGetUsableNWInfos(System.IAsyncResult asyncResult, out NWInfo[] NWInfos) {
            object[] results = this.EndInvoke(asyncResult);
            NWInfos = ((NWInfo[])(results[1]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://distcalc.example/DCADMIN/GetUsableDCServer", RequestNamespace="http://distcalc.example/DCADMIN", ResponseNamespace="http://distcalc.example/DCADMIN", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetUsableDCServer(ref Environ Environ, NWInfo NWInfo) {
            object[] results = this.Invoke("GetUsableDCServer", new object[] {
                        Environ,
                        NWInfo});
            // The caller's Environ is replaced by the service's copy, so only values the service
            // sends back remain visible.
            Environ = ((Environ)(results[1]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsableDCServer(Environ Environ, NWInfo NWInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsableDCServer", new object[] {
                        Environ,
                        NWInfo}, callback, asyncState);
        }
        
        public bool EndGetUsableDCServer(System.IAsyncResult asyncResult, out Environ Environ) {
            object[] results = this.EndInvoke(asyncResult);
            Environ = ((Environ)(results[1]));
            return ((bool)(results[0]));
        }
    }
    
    /// <summary>
    /// Each public field becomes a child element named after the field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://distcalc.example/DCADMIN")]
    public class Environ {
        
        public string UserID;
        
        public string UUID;
        
        public string HWUID;
        
        public string WSURL;
        
        public string Host;
        
        public int Port;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://distcalc.example/DCADMIN")]
    public class NWInfo {
        
        public string Folder;
        
        public string Note;
        
        public bool IsDetailExist;
        
        public bool IsTollExist;
        
        public System.Guid NWID;
        
        public System.Guid NWID_WithoutSpeed;
    }
}
