#pragma warning disable 1591

namespace SampleMX.DCService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members, and DesignerCategory "code"
    /// opens the class in the code editor rather than a designer. The WebServiceBinding names the
    /// SOAP binding that every operation below belongs to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ACTDCWSSoap", Namespace="http://dcws-provider.example/DCWS")]
    public class ACTDCWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Url points at a local endpoint by default, so code that targets another server must
        /// assign Url after construction and before the first call. Environ also has WSUrl, Host
        /// and Port fields, but nothing in this class copies them into Url.
        /// </summary>
        public ACTDCWS() {
            this.Url = "http://localhost/dcws/dcservice.asmx";
        }

        /// <summary>
        /// The request is document/literal and wrapped: one element named after the operation, with
        /// one child per parameter. The first attribute argument is sent as the SOAPAction header.
        /// Invoke finds this method by the name string it is given, so renaming the C# method
        /// without changing that string makes every call fail at run time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dcws-provider.example/DCWS/InvokeService", RequestNamespace="http://dcws-provider.example/DCWS", ResponseNamespace="http://dcws-provider.example/DCWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvokeService(ref DCCommand DistCalc) {
            // DistCalc is the only request part, and its whole object graph is serialized. The
            // response array holds the bool at index 0 and the returned DCCommand at index 1.
            object[] results = this.Invoke("InvokeService", new object[] {
                        DistCalc});
            // The caller's variable is replaced with the DCCommand read from the response. After
            // the call, read the server's ResultMessage, Locs, Pnts and so on through this
            // variable.
            DistCalc = ((DCCommand)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The ref parameter becomes a plain input here, because no value can come back until the
        /// End call. The callback runs when the response arrives, and asyncState is returned as
        /// IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginInvokeService(DCCommand DistCalc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InvokeService", new object[] {
                        DistCalc}, callback, asyncState);
        }
        
        /// <summary>
        /// asyncResult must be the value returned by BeginInvokeService on this same instance. This
        /// call blocks until the response is in, and a SOAP fault from the server is raised here
        /// rather than in Begin.
        /// </summary>
        public bool EndInvokeService(System.IAsyncResult asyncResult, out DCCommand DistCalc) {
            object[] results = this.EndInvoke(asyncResult);
            DistCalc = ((DCCommand)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The same fields as DCCommand are passed here as separate arguments: four inputs prefixed
        /// "in" and seven ref values prefixed "out". The ref values are serialized into the request
        /// too, so whatever the caller holds in them is also sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dcws-provider.example/DCWS/InvokeServiceSeparate", RequestNamespace="http://dcws-provider.example/DCWS", ResponseNamespace="http://dcws-provider.example/DCWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvokeServiceSeparate(string inCommand, Environ inEnviron, Param inParam, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] Loc[] inLocs, ref string outResultMessage, ref Param outParam, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] ref Loc[] outLocs, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] ref Pnt[] outPnts, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] ref Rn[] outRns, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] ref Trd[] outTrds, ref NWInfo outNWInfo) {
            // Positions in this array must follow the method's parameter order, because the
            // serializer maps the arguments to message parts by position.
            object[] results = this.Invoke("InvokeServiceSeparate", new object[] {
                        inCommand,
                        inEnviron,
                        inParam,
                        inLocs,
                        outResultMessage,
                        outParam,
                        outLocs,
                        outPnts,
                        outRns,
                        outTrds,
                        outNWInfo});
            // Only the seven ref values come back, at indexes 1 to 7, and the four inputs are not
            // echoed. For example, outResultMessage is the fifth argument but sits at results[1],
            // and outNWInfo sits at results[7].
            outResultMessage = ((string)(results[1]));
            outParam = ((Param)(results[2]));
            outLocs = ((Loc[])(results[3]));
            outPnts = ((Pnt[])(results[4]));
            outRns = ((Rn[])(results[5]));
            outTrds = ((Trd[])(results[6]));
            outNWInfo = ((NWInfo)(results[7]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Every "out" argument is taken by value and sent as-is; the values from the server are
        /// only available from EndInvokeServiceSeparate.
        /// </summary>
        public System.IAsyncResult BeginInvokeServiceSeparate(string inCommand, Environ inEnviron, Param inParam, Loc[] inLocs, string outResultMessage, Param outParam, Loc[] outLocs, Pnt[] outPnts, Rn[] outRns, Trd[] outTrds, NWInfo outNWInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InvokeServiceSeparate", new object[] {
                        inCommand,
                        inEnviron,
                        inParam,
                        inLocs,
                        outResultMessage,
                        outParam,
                        outLocs,
                        outPnts,
                        outRns,
                        outTrds,
                        outNWInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// The indexes match the synchronous version exactly, so a change to the result layout must
        /// be made in both places.
        /// </summary>
        public bool EndInvokeServiceSeparate(System.IAsyncResult asyncResult, out string outResultMessage, out Param outParam, out Loc[] outLocs, out Pnt[] outPnts, out Rn[] outRns, out Trd[] outTrds, out NWInfo outNWInfo) {
            object[] results = this.EndInvoke(asyncResult);
            outResultMessage = ((string)(results[1]));
            outParam = ((Param)(results[2]));
            outLocs = ((Loc[])(results[3]));
            outPnts = ((Pnt[])(results[4]));
            outRns = ((Rn[])(results[5]));
            outTrds = ((Trd[])(results[6]));
            outNWInfo = ((NWInfo)(results[7]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Lon and Lat travel as strings, and the numeric choices Datum, CoordinateFormat, Range
        /// and NotUseHiway as ints. The int result comes from results[0], and the LinkCode string
        /// from results[1].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dcws-provider.example/DCWS/GetNearestLink", RequestNamespace="http://dcws-provider.example/DCWS", ResponseNamespace="http://dcws-provider.example/DCWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNearestLink(Environ Env, int Datum, int CoordinateFormat, string Lon, string Lat, int Range, int NotUseHiway, ref string LinkCode) {
            object[] results = this.Invoke("GetNearestLink", new object[] {
                        Env,
                        Datum,
                        CoordinateFormat,
                        Lon,
                        Lat,
                        Range,
                        NotUseHiway,
                        LinkCode});
            // LinkCode is both sent and replaced, so whatever the caller passes in is overwritten
            // by the server's value.
            LinkCode = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// LinkCode is only sent here; read the returned value with EndGetNearestLink.
        /// </summary>
        public System.IAsyncResult BeginGetNearestLink(Environ Env, int Datum, int CoordinateFormat, string Lon, string Lat, int Range, int NotUseHiway, string LinkCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNearestLink", new object[] {
                        Env,
                        Datum,
                        CoordinateFormat,
                        Lon,
                        Lat,
                        Range,
                        NotUseHiway,
                        LinkCode}, callback, asyncState);
        }
        
        /// <summary>
        /// results[0] is the int return value and results[1] is the LinkCode string, the same
        /// layout as the blocking call.
        /// </summary>
        public int EndGetNearestLink(System.IAsyncResult asyncResult, out string LinkCode) {
            object[] results = this.EndInvoke(asyncResult);
            LinkCode = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This takes a LinkCode string, the same kind of value GetNearestLink hands back, and
        /// returns two values besides the int result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dcws-provider.example/DCWS/GetCensusTrafficAndLinkShape", RequestNamespace="http://dcws-provider.example/DCWS", ResponseNamespace="http://dcws-provider.example/DCWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCensusTrafficAndLinkShape(Environ Environ, string LinkCode, int Datum, int CoordinateFormat, ref int CensusTraffic, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] ref Pnt[] LinkShape) {
            object[] results = this.Invoke("GetCensusTrafficAndLinkShape", new object[] {
                        Environ,
                        LinkCode,
                        Datum,
                        CoordinateFormat,
                        CensusTraffic,
                        LinkShape});
            // results[1] becomes the CensusTraffic int and results[2] the Pnt array. The incoming
            // CensusTraffic and LinkShape values are overwritten.
            CensusTraffic = ((int)(results[1]));
            LinkShape = ((Pnt[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// CensusTraffic and LinkShape are sent as plain inputs; their returned values arrive only
        /// through EndGetCensusTrafficAndLinkShape.
        /// </summary>
        public System.IAsyncResult BeginGetCensusTrafficAndLinkShape(Environ Environ, string LinkCode, int Datum, int CoordinateFormat, int CensusTraffic, Pnt[] LinkShape, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCensusTrafficAndLinkShape", new object[] {
                        Environ,
                        LinkCode,
                        Datum,
                        CoordinateFormat,
                        CensusTraffic,
                        LinkShape}, callback, asyncState);
        }
        
        /// <summary>
        /// The indexes match the blocking call: 1 is the int, 2 is the Pnt array.
        /// </summary>
        public int EndGetCensusTrafficAndLinkShape(System.IAsyncResult asyncResult, out int CensusTraffic, out Pnt[] LinkShape) {
            object[] results = this.EndInvoke(asyncResult);
            CensusTraffic = ((int)(results[1]));
            LinkShape = ((Pnt[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The request sends a CAParam along with the caller's DividePolygon array and NWInfo, and
        /// both of these are replaced by the server's values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dcws-provider.example/DCWS/CalcDivideArea", RequestNamespace="http://dcws-provider.example/DCWS", ResponseNamespace="http://dcws-provider.example/DCWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalcDivideArea(Environ Environ, CAParam CAParam, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] ref Pnt[] DividePolygon, ref NWInfo NWInfo) {
            object[] results = this.Invoke("CalcDivideArea", new object[] {
                        Environ,
                        CAParam,
                        DividePolygon,
                        NWInfo});
            // The polygon is at results[1] and the NWInfo at results[2], and the int result is at
            // index 0.
            DividePolygon = ((Pnt[])(results[1]));
            NWInfo = ((NWInfo)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The polygon and NWInfo are sent as plain inputs here; the server's values come back only
        /// through EndCalcDivideArea.
        /// </summary>
        public System.IAsyncResult BeginCalcDivideArea(Environ Environ, CAParam CAParam, Pnt[] DividePolygon, NWInfo NWInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CalcDivideArea", new object[] {
                        Environ,
                        CAParam,
                        DividePolygon,
                        NWInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// This mirrors the blocking CalcDivideArea: index 1 is the Pnt array, index 2 is the
        /// NWInfo.
        /// </summary>
        public int EndCalcDivideArea(System.IAsyncResult asyncResult, out Pnt[] DividePolygon, out NWInfo NWInfo) {
            object[] results = this.EndInvoke(asyncResult);
            DividePolygon = ((Pnt[])(results[1]));
            NWInfo = ((NWInfo)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same message shape as CalcDivideArea, but the polygon travels under the element name
        /// Pnts instead of DividePolygon.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dcws-provider.example/DCWS/CalcArea", RequestNamespace="http://dcws-provider.example/DCWS", ResponseNamespace="http://dcws-provider.example/DCWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalcArea(Environ Environ, CAParam CAParam, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] ref Pnt[] Pnts, ref NWInfo NWInfo) {
            // Pnts is the only part named differently from CalcDivideArea, so the same index
            // layout applies.
            object[] results = this.Invoke("CalcArea", new object[] {
                        Environ,
                        CAParam,
                        Pnts,
                        NWInfo});
            // The returned polygon overwrites Pnts, and the returned NWInfo overwrites NWInfo.
            Pnts = ((Pnt[])(results[1]));
            NWInfo = ((NWInfo)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Pnts and NWInfo are sent by value; their returned values come back only through
        /// EndCalcArea.
        /// </summary>
        public System.IAsyncResult BeginCalcArea(Environ Environ, CAParam CAParam, Pnt[] Pnts, NWInfo NWInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CalcArea", new object[] {
                        Environ,
                        CAParam,
                        Pnts,
                        NWInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Index 1 is the Pnt array and index 2 is the NWInfo, the same as in CalcArea.
        /// </summary>
        public int EndCalcArea(System.IAsyncResult asyncResult, out Pnt[] Pnts, out NWInfo NWInfo) {
            object[] results = this.EndInvoke(asyncResult);
            Pnts = ((Pnt[])(results[1]));
            NWInfo = ((NWInfo)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This uses COWParam, which has the CAParam fields minus PolygonKind, PolygonLevel and
        /// DonutPolygonLevel. The GeoLoc array is sent and then replaced by the server's array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dcws-provider.example/DCWS/CalcOneWay", RequestNamespace="http://dcws-provider.example/DCWS", ResponseNamespace="http://dcws-provider.example/DCWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalcOneWay(Environ Environ, COWParam COWParam, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] ref GeoLoc[] GeoLocs, ref NWInfo NWInfo) {
            object[] results = this.Invoke("CalcOneWay", new object[] {
                        Environ,
                        COWParam,
                        GeoLocs,
                        NWInfo});
            // results[1] is the GeoLoc array and results[2] the NWInfo.
            GeoLocs = ((GeoLoc[])(results[1]));
            NWInfo = ((NWInfo)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// GeoLocs and NWInfo are sent as plain inputs; their returned values come back only
        /// through EndCalcOneWay.
        /// </summary>
        public System.IAsyncResult BeginCalcOneWay(Environ Environ, COWParam COWParam, GeoLoc[] GeoLocs, NWInfo NWInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CalcOneWay", new object[] {
                        Environ,
                        COWParam,
                        GeoLocs,
                        NWInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// The indexes match CalcOneWay: 1 is the GeoLoc array, 2 is the NWInfo.
        /// </summary>
        public int EndCalcOneWay(System.IAsyncResult asyncResult, out GeoLoc[] GeoLocs, out NWInfo NWInfo) {
            object[] results = this.EndInvoke(asyncResult);
            GeoLocs = ((GeoLoc[])(results[1]));
            NWInfo = ((NWInfo)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This operation has no ref parameters, so the response array holds only the string at
        /// index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dcws-provider.example/DCWS/GetDCWSMessage", RequestNamespace="http://dcws-provider.example/DCWS", ResponseNamespace="http://dcws-provider.example/DCWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDCWSMessage(Environ Environ, int MsgNumber) {
            object[] results = this.Invoke("GetDCWSMessage", new object[] {
                        Environ,
                        MsgNumber});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Both arguments are plain inputs, and the string result comes back only through
        /// EndGetDCWSMessage.
        /// </summary>
        public System.IAsyncResult BeginGetDCWSMessage(Environ Environ, int MsgNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDCWSMessage", new object[] {
                        Environ,
                        MsgNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult from BeginGetDCWSMessage on this instance; the single
        /// string sits at results[0].
        /// </summary>
        public string EndGetDCWSMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
    
    /// <summary>
    /// This is the single in/out payload of InvokeService, and its fields match
    /// InvokeServiceSeparate's in/out arguments one for one. XmlSerializer writes each public field
    /// as a child element in declaration order, so reordering fields changes the XML that is sent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class DCCommand {
        
        public string Command;
        
        public string ResultMessage;
        
        public Environ Environ;
        
        public Param Param;
        
        /// <summary>
        /// Each array is written as a wrapper element with one child per item. The items are
        /// declared non-nillable, so no nil marker is written for a null entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Loc[] Locs;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Pnt[] Pnts;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Rn[] Rns;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Trd[] Trds;
        
        public NWInfo NWInfo;
    }
    
    /// <summary>
    /// Every operation takes this object, as a direct argument or through DCCommand.Environ.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class Environ {
        
        public string UserID;
        
        public string UUID;
        
        public string HWUID;
        
        public string WSUrl;
        
        public string Host;
        
        /// <summary>
        /// Port is a value type, so an unset Port is still serialized, with the value 0.
        /// </summary>
        public int Port;
    }
    
    /// <summary>
    /// These fields are GeoPnt's fields (with Node moved ahead of Lon and Lat) followed by all of
    /// Loc's fields. This lets one array carry both the input locations and the server's figures
    /// for each.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class GeoLoc {
        
        public string SearchString;
        
        public int GeoLevel;
        
        public string AddrCode;
        
        public string Address;
        
        public string RestAddress;
        
        public string ZipCode;
        
        public string Node;
        
        public string Lon;
        
        public string Lat;
        
        public int Time;
        
        public int DSec;
        
        public int Dist;
        
        public int HighwayTime;
        
        public int HighwayDSec;
        
        public int HighwayDist;
        
        public int Toll_SS;
        
        public int Toll_S;
        
        public int Toll_M;
        
        public int Toll_L;
        
        public int Toll_LL;
        
        public string Tag;
    }
    
    /// <summary>
    /// Every int field is always serialized, because there are no companion Specified flags. Any
    /// field the caller leaves unset is sent as 0 rather than left out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class COWParam {
        
        public int Datum;
        
        public int CoordinateFormat;
        
        public int CalcKind;
        
        public int NotUseHiway;
        
        /// <summary>
        /// StartGeoPnt is a reference, so leaving it null sends no start point at all, while an
        /// empty GeoPnt still sends the element.
        /// </summary>
        public GeoPnt StartGeoPnt;
        
        public int AreaKind;
        
        public int AreaRange;
        
        public int AreaDirection;
    }
    
    /// <summary>
    /// This is used only as StartGeoPnt in COWParam and CAParam. Lon and Lat are strings, so no
    /// numeric format is enforced on the client.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class GeoPnt {
        
        public string SearchString;
        
        public int GeoLevel;
        
        public string AddrCode;
        
        public string Address;
        
        public string RestAddress;
        
        public string ZipCode;
        
        public string Lon;
        
        public string Lat;
        
        public string Node;
    }
    
    /// <summary>
    /// This holds every COWParam field plus PolygonKind, PolygonLevel and DonutPolygonLevel, in a
    /// different order. It is shared by CalcDivideArea and CalcArea, and as in COWParam, unset ints
    /// are sent as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class CAParam {
        
        public int Datum;
        
        public int CoordinateFormat;
        
        public int CalcKind;
        
        public int NotUseHiway;
        
        public int PolygonKind;
        
        public GeoPnt StartGeoPnt;
        
        public int AreaKind;
        
        public int AreaRange;
        
        public int PolygonLevel;
        
        public int DonutPolygonLevel;
        
        public int AreaDirection;
    }
    
    /// <summary>
    /// This travels as a ref value in CalcDivideArea, CalcArea and CalcOneWay, as an out value in
    /// InvokeServiceSeparate, and inside DCCommand. The two Guid fields are value types, so they
    /// are always serialized.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class NWInfo {
        
        public string Folder;
        
        public string Note;
        
        public bool IsDetailExist;
        
        public bool IsTollExist;
        
        public System.Guid NWID;
        
        public System.Guid NWID_WithoutSpeed;
    }
    
    /// <summary>
    /// The five Toll_ fields and Dist repeat names that also appear on Loc, Rn and GeoLoc. These
    /// records are returned only as arrays, through DCCommand.Trds or outTrds.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class Trd {
        
        public string InRdName;
        
        public string InICName;
        
        public string OutRdName;
        
        public string OutICName;
        
        public int Toll_SS;
        
        public int Toll_S;
        
        public int Toll_M;
        
        public int Toll_L;
        
        public int Toll_LL;
        
        public int Dist;
    }
    
    /// <summary>
    /// This is returned only as arrays, through DCCommand.Rns or outRns. Coordinates are strings
    /// here too, while the int fields default to 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class Rn {
        
        public int LocFlag;
        
        public int LinkFlag;
        
        public string NLCode;
        
        public string Name;
        
        public int Time;
        
        public int DSec;
        
        public int Dist;
        
        public int ICType;
        
        public int Toll_SS;
        
        public int Toll_S;
        
        public int Toll_M;
        
        public int Toll_L;
        
        public int Toll_LL;
        
        public string Lon;
        
        public string Lat;
    }
    
    /// <summary>
    /// This is the shared coordinate pair: polygon arrays, LinkShape and DCCommand.Pnts all use it.
    /// Both values stay strings, so any parsing is left to the caller.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class Pnt {
        
        public string Lon;
        
        public string Lat;
    }
    
    /// <summary>
    /// This is GeoLoc without the address fields, and it is used by InvokeService's Locs and by
    /// InvokeServiceSeparate's inLocs and outLocs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class Loc {
        
        public string Node;
        
        public string Lon;
        
        public string Lat;
        
        public int Time;
        
        public int DSec;
        
        public int Dist;
        
        public int HighwayTime;
        
        public int HighwayDSec;
        
        public int HighwayDist;
        
        public int Toll_SS;
        
        public int Toll_S;
        
        public int Toll_M;
        
        public int Toll_L;
        
        public int Toll_LL;
        
        public string Tag;
    }
    
    /// <summary>
    /// This is used only on the InvokeService path, as DCCommand.Param and as inParam/outParam. The
    /// CalcArea_ fields carry, as flat values, items that CAParam keeps in StartGeoPnt and its own
    /// fields. Every int field is always sent, as 0 when unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dcws-provider.example/DCWS")]
    public class Param {
        
        public int Datum;
        
        public int CoordinateFormat;
        
        public int CalcKind;
        
        public int NotUseHiway;
        
        public int LocsOutput;
        
        public int PntsOutput;
        
        public int RnsOutput;
        
        public int TrdsOutput;
        
        public int CalcRoute_HighwayOutput;
        
        public int CalcRoute_TollOutput;
        
        public int CalcRoute_RouteKind;
        
        /// <summary>
        /// The start node and coordinates are three separate strings here, where CAParam nests them
        /// in a GeoPnt.
        /// </summary>
        public string CalcArea_StartNode;
        
        public string CalcArea_StartLon;
        
        public string CalcArea_StartLat;
        
        public int CalcArea_AreaKind;
        
        public int CalcArea_Range;
        
        public int CalcArea_PolygonLevel;
        
        public int CalcArea_AreaDirection;
    }
}

#pragma warning restore 1591
