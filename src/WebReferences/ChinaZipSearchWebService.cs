/*
 * Client for the getAddressByZipCode SOAP operation, which takes a zip code and user ID and
 * returns a DataSet. It offers a blocking call and an event-based asynchronous form. The async
 * start names a private callback that wraps the base class's results in typed event args and
 * raises the public event. That event's Result property rethrows any error.
 */
namespace WindowServiceApp.cn.com.webxml.webservice.Zip
{
    /// <summary>
    /// ChinaZipSearchWebService 服务代理（SOAP 1.1，document/literal）
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ChinaZipSearchWebServiceSoap", Namespace="http://WebXml.com.cn/")]
    public partial class ChinaZipSearchWebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public ChinaZipSearchWebService()
        {
            // The endpoint comes from appSettings through Config, not from the binding attribute.
            this.Url = Config.V_CHINA_ZIP_URL_C;
        }

        public event getAddressByZipCodeCompletedEventHandler getAddressByZipCodeCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WebXml.com.cn/getAddressByZipCode", RequestNamespace="http://WebXml.com.cn/", ResponseNamespace="http://WebXml.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getAddressByZipCode(string theZipCode, string userID)
        {
            // Invoke sends the arguments in order as the wrapped request elements, and the single
            // return value is at index 0.
            object[] results = this.Invoke("getAddressByZipCode", new object[] { theZipCode, userID });
            return ((System.Data.DataSet)(results[0]));
        }

        public void getAddressByZipCodeAsync(string theZipCode, string userID)
        {
            // User state is always null, so handlers cannot tell overlapping calls apart.
            // Completion is posted through the synchronization context captured at the start, so
            // when started on a WinForms UI thread it runs on that thread.
            this.InvokeAsync("getAddressByZipCode", new object[] { theZipCode, userID }, this.OngetAddressByZipCodeOperationCompleted, null);
        }

        private void OngetAddressByZipCodeOperationCompleted(object arg)
        {
            // Without subscribers the result is dropped.
            if ((this.getAddressByZipCodeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAddressByZipCodeCompleted(this, new getAddressByZipCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    public delegate void getAddressByZipCodeCompletedEventHandler(object sender, getAddressByZipCodeCompletedEventArgs e);

    public partial class getAddressByZipCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getAddressByZipCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}
