namespace eMarkBasic.ws.eMarkLisans {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback lisansKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback lisansKaydiOperationCompleted;
        
        private System.Threading.SendOrPostCallback lisansKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaticiListesiOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Service1() {
            this.Url = "http://srv1.licensing.example/ws.eMarkLisansTest/eMarkProtect.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event lisansKayitCompletedEventHandler lisansKayitCompleted;
        
        /// <remarks/>
        public event lisansKaydiCompletedEventHandler lisansKaydiCompleted;
        
        /// <remarks/>
        public event lisansKontrolCompletedEventHandler lisansKontrolCompleted;
        
        /// <remarks/>
        public event SaticiListesiCompletedEventHandler SaticiListesiCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/lisansKayit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string lisansKayit(string ad, string soyad, string sirket, string seriNo, string sertifika) {
            object[] results = this.Invoke("lisansKayit", new object[] {
                        ad,
                        soyad,
                        sirket,
                        seriNo,
                        sertifika});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void lisansKayitAsync(string ad, string soyad, string sirket, string seriNo, string sertifika) {
            this.lisansKayitAsync(ad, soyad, sirket, seriNo, sertifika, null);
        }
        
        /// <remarks/>
        public void lisansKayitAsync(string ad, string soyad, string sirket, string seriNo, string sertifika, object userState) {
            if ((this.lisansKayitOperationCompleted == null)) {
                this.lisansKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlisansKayitOperationCompleted);
            }
            this.InvokeAsync("lisansKayit", new object[] {
                        ad,
                        soyad,
                        sirket,
                        seriNo,
                        sertifika}, this.lisansKayitOperationCompleted, userState);
        }
        
        private void OnlisansKayitOperationCompleted(object arg) {
            if ((this.lisansKayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lisansKayitCompleted(this, new lisansKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/lisansKaydi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string lisansKaydi(string ad, string soyad, string sirket, string seriNo, string sertifika, short progId, short paketId, string mail, string telno, int saticiRef) {
            object[] results = this.Invoke("lisansKaydi", new object[] {
                        ad,
                        soyad,
                        sirket,
                        seriNo,
                        sertifika,
                        progId,
                        paketId,
                        mail,
                        telno,
                        saticiRef});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void lisansKaydiAsync(string ad, string soyad, string sirket, string seriNo, string sertifika, short progId, short paketId, string mail, string telno, int saticiRef) {
            this.lisansKaydiAsync(ad, soyad, sirket, seriNo, sertifika, progId, paketId, mail, telno, saticiRef, null);
        }
        
        /// <remarks/>
        public void lisansKaydiAsync(string ad, string soyad, string sirket, string seriNo, string sertifika, short progId, short paketId, string mail, string telno, int saticiRef, object userState) {
            if ((this.lisansKaydiOperationCompleted == null)) {
                this.lisansKaydiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlisansKaydiOperationCompleted);
            }
            this.InvokeAsync("lisansKaydi", new object[] {
                        ad,
                        soyad,
                        sirket,
                        seriNo,
                        sertifika,
                        progId,
                        paketId,
                        mail,
                        telno,
                        saticiRef}, this.lisansKaydiOperationCompleted, userState);
        }
        
        private void OnlisansKaydiOperationCompleted(object arg) {
            if ((this.lisansKaydiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lisansKaydiCompleted(this, new lisansKaydiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/lisansKontrol", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string lisansKontrol(string seriNo, string sertifika, ref string ad, ref string soyad, ref string sirket, ref System.DateTime bitTarihi, ref int kredi, ref string mail, ref string telno, ref int saticiRef) {
            object[] results = this.Invoke("lisansKontrol", new object[] {
                        seriNo,
                        sertifika,
                        ad,
                        soyad,
                        sirket,
                        bitTarihi,
                        kredi,
                        mail,
                        telno,
                        saticiRef});
            ad = ((string)(results[1]));
            soyad = ((string)(results[2]));
            sirket = ((string)(results[3]));
            bitTarihi = ((System.DateTime)(results[4]));
            kredi = ((int)(results[5]));
            mail = ((string)(results[6]));
            telno = ((string)(results[7]));
            saticiRef = ((int)(results[8]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void lisansKontrolAsync(string seriNo, string sertifika, string ad, string soyad, string sirket, System.DateTime bitTarihi, int kredi, string mail, string telno, int saticiRef) {
            this.lisansKontrolAsync(seriNo, sertifika, ad, soyad, sirket, bitTarihi, kredi, mail, telno, saticiRef, null);
        }
        
        /// <remarks/>
        public void lisansKontrolAsync(string seriNo, string sertifika, string ad, string soyad, string sirket, System.DateTime bitTarihi, int kredi, string mail, string telno, int saticiRef, object userState) {
            if ((this.lisansKontrolOperationCompleted == null)) {
                this.lisansKontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlisansKontrolOperationCompleted);
            }
            this.InvokeAsync("lisansKontrol", new object[] {
                        seriNo,
                        sertifika,
                        ad,
                        soyad,
                        sirket,
                        bitTarihi,
                        kredi,
                        mail,
                        telno,
                        saticiRef}, this.lisansKontrolOperationCompleted, userState);
        }
        
        private void OnlisansKontrolOperationCompleted(object arg) {
            if ((this.lisansKontrolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lisansKontrolCompleted(this, new lisansKontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaticiListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet1.saticiDataTable SaticiListesi() {
            object[] results = this.Invoke("SaticiListesi", new object[0]);
            return ((DataSet1.saticiDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void SaticiListesiAsync() {
            this.SaticiListesiAsync(null);
        }
        
        /// <remarks/>
        public void SaticiListesiAsync(object userState) {
            if ((this.SaticiListesiOperationCompleted == null)) {
                this.SaticiListesiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaticiListesiOperationCompleted);
            }
            this.InvokeAsync("SaticiListesi", new object[0], this.SaticiListesiOperationCompleted, userState);
        }
        
        private void OnSaticiListesiOperationCompleted(object arg) {
            if ((this.SaticiListesiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaticiListesiCompleted(this, new SaticiListesiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
