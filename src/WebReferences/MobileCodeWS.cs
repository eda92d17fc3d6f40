/*
 * Client for the getMobileCodeInfo SOAP operation, which returns one string, offered as a blocking
 * call and as an event-based asynchronous call. Completion travels from the base class's
 * InvokeAsync into a private callback. That callback builds typed args from the results, error,
 * cancel flag and user state, then raises the public event.
 */
namespace WindowServiceApp.cn.com.webxml.webservice.Mobile
{
    /// <summary>
    /// MobileCodeWS 服务代理（SOAP 1.1，document/literal）
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MobileCodeWSSoap", Namespace="http://WebXml.com.cn/")]
    public partial class MobileCodeWS : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public MobileCodeWS()
        {
            // The endpoint is the MobileCodeWS appSettings value read by Config.
            this.Url = Config.V_MOBILE_CODE_URL_C;
        }

        public event getMobileCodeInfoCompletedEventHandler getMobileCodeInfoCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WebXml.com.cn/getMobileCodeInfo", RequestNamespace="http://WebXml.com.cn/", ResponseNamespace="http://WebXml.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getMobileCodeInfo(string mobileCode, string userID)
        {
            // Blocks until the response arrives, and a SOAP fault or transport failure surfaces as
            // an exception from Invoke.
            object[] results = this.Invoke("getMobileCodeInfo", new object[] { mobileCode, userID });
            return ((string)(results[0]));
        }

        public void getMobileCodeInfoAsync(string mobileCode, string userID)
        {
            // Returns at once, so the result reaches code only through the completed event.
            this.InvokeAsync("getMobileCodeInfo", new object[] { mobileCode, userID }, this.OngetMobileCodeInfoOperationCompleted, null);
        }

        private void OngetMobileCodeInfoOperationCompleted(object arg)
        {
            if ((this.getMobileCodeInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMobileCodeInfoCompleted(this, new getMobileCodeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    public delegate void getMobileCodeInfoCompletedEventHandler(object sender, getMobileCodeInfoCompletedEventArgs e);

    public partial class getMobileCodeInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getMobileCodeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Rethrows the stored error wrapped, or throws for a cancelled call, so handlers
                // should check Error or Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
