/*
 * Client for the getCountryCityByIp SOAP operation, which returns a string array, with a blocking
 * call and an event-based asynchronous form. The async path sends the request through the base
 * class and receives completion in a private callback. That callback raises the public event with
 * typed args whose Result checks for errors first.
 */
namespace WindowServiceApp.cn.com.webxml.webservice.IP
{
    /// <summary>
    /// IpAddressSearchWebService 服务代理（SOAP 1.1，document/literal）
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IpAddressSearchWebServiceSoap", Namespace="http://WebXml.com.cn/")]
    public partial class IpAddressSearchWebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public IpAddressSearchWebService()
        {
            // Url is taken from Config's appSettings value, while the binding attribute only names
            // the SOAP binding.
            this.Url = Config.V_IP_ADDRESS_URL_C;
        }

        public event getCountryCityByIpCompletedEventHandler getCountryCityByIpCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WebXml.com.cn/getCountryCityByIp", RequestNamespace="http://WebXml.com.cn/", ResponseNamespace="http://WebXml.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getCountryCityByIp(string theIpAddress)
        {
            // This operation takes only the address text, and the array returned by the service is
            // at index 0 of the results.
            object[] results = this.Invoke("getCountryCityByIp", new object[] { theIpAddress });
            return ((string[])(results[0]));
        }

        public void getCountryCityByIpAsync(string theIpAddress)
        {
            // Every call started this way passes null user state.
            this.InvokeAsync("getCountryCityByIp", new object[] { theIpAddress }, this.OngetCountryCityByIpOperationCompleted, null);
        }

        private void OngetCountryCityByIpOperationCompleted(object arg)
        {
            // The event is raised only when a handler is attached. The args keep the whole results
            // array and read index 0 only when Result is read.
            if ((this.getCountryCityByIpCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCountryCityByIpCompleted(this, new getCountryCityByIpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    public delegate void getCountryCityByIpCompletedEventHandler(object sender, getCountryCityByIpCompletedEventArgs e);

    public partial class getCountryCityByIpCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getCountryCityByIpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
}
