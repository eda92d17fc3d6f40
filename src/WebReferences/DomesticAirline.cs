/*
 * Client for the getDomesticAirlinesTime SOAP operation, which takes start city, destination city,
 * date text and user ID. It offers a blocking call returning a DataSet and an event-based
 * asynchronous form. Completion flows from the base class through a private callback into typed
 * event args. Reading their Result rethrows a failure or reports a cancellation as an exception.
 */
namespace WindowServiceApp.cn.com.webxml.webservice.Airline
{
    /// <summary>
    /// DomesticAirline 服务代理（SOAP 1.1，document/literal）
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DomesticAirlineSoap", Namespace="http://WebXml.com.cn/")]
    public partial class DomesticAirline : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public DomesticAirline()
        {
            // Each instance reads the shared address set once by Config's static initializer.
            this.Url = Config.V_DOMESTIC_AIRLINE_URL_C;
        }

        public event getDomesticAirlinesTimeCompletedEventHandler getDomesticAirlinesTimeCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WebXml.com.cn/getDomesticAirlinesTime", RequestNamespace="http://WebXml.com.cn/", ResponseNamespace="http://WebXml.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getDomesticAirlinesTime(string startCity, string lastCity, string theDate, string userID)
        {
            // The four arguments map by position to the request's wrapped elements, so their order
            // must match the parameter list.
            object[] results = this.Invoke("getDomesticAirlinesTime", new object[] { startCity, lastCity, theDate, userID });
            return ((System.Data.DataSet)(results[0]));
        }

        public void getDomesticAirlinesTimeAsync(string startCity, string lastCity, string theDate, string userID)
        {
            // Completion runs through the private callback below, with null as user state.
            this.InvokeAsync("getDomesticAirlinesTime", new object[] { startCity, lastCity, theDate, userID }, this.OngetDomesticAirlinesTimeOperationCompleted, null);
        }

        private void OngetDomesticAirlinesTimeOperationCompleted(object arg)
        {
            if ((this.getDomesticAirlinesTimeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on unchanged, so a failed call still raises the
                // event.
                this.getDomesticAirlinesTimeCompleted(this, new getDomesticAirlinesTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    public delegate void getDomesticAirlinesTimeCompletedEventHandler(object sender, getDomesticAirlinesTimeCompletedEventArgs e);

    public partial class getDomesticAirlinesTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getDomesticAirlinesTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                // Throws when the call failed or was cancelled, before the cast of index 0 is
                // reached.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}
