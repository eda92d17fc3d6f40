/*
 * Client for a train timetable SOAP service with three operations: details for one train code,
 * trains between two stations, and a lookup by train code. Each returns a DataSet and comes in a
 * blocking form and an event-based asynchronous form. Every async start names its own private
 * callback, which raises the matching public event with its own typed args class. The three
 * operations share one endpoint from Config and can share one instance, so completions are kept
 * apart only by the event they arrive on.
 */
namespace WindowServiceApp.cn.com.webxml.webservice.Train
{
    /// <summary>
    /// TrainTimeWebService 服务代理（SOAP 1.1，document/literal）
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TrainTimeWebServiceSoap", Namespace="http://WebXml.com.cn/")]
    public partial class TrainTimeWebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public TrainTimeWebService()
        {
            // All three operations go to this one address from appSettings.
            this.Url = Config.V_TRAIN_TIME_URL_C;
        }

        /// <summary>
        /// Subscribers receive completions of getDetailInfoByTrainCodeAsync only.
        /// </summary>
        public event getDetailInfoByTrainCodeCompletedEventHandler getDetailInfoByTrainCodeCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WebXml.com.cn/getDetailInfoByTrainCode", RequestNamespace="http://WebXml.com.cn/", ResponseNamespace="http://WebXml.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getDetailInfoByTrainCode(string TrainCode, string UserID)
        {
            // The train code and user ID are sent in that order inside the wrapped request, and
            // the DataSet is result 0.
            object[] results = this.Invoke("getDetailInfoByTrainCode", new object[] { TrainCode, UserID });
            return ((System.Data.DataSet)(results[0]));
        }

        public void getDetailInfoByTrainCodeAsync(string TrainCode, string UserID)
        {
            // User state is null, so concurrent calls of this operation cannot be told apart in
            // the handler.
            this.InvokeAsync("getDetailInfoByTrainCode", new object[] { TrainCode, UserID }, this.OngetDetailInfoByTrainCodeOperationCompleted, null);
        }

        private void OngetDetailInfoByTrainCodeOperationCompleted(object arg)
        {
            // Checks for subscribers before building the args, so nothing is allocated when no
            // handler is attached.
            if ((this.getDetailInfoByTrainCodeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDetailInfoByTrainCodeCompleted(this, new getDetailInfoByTrainCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public event getStationAndTimeByStationNameCompletedEventHandler getStationAndTimeByStationNameCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WebXml.com.cn/getStationAndTimeByStationName", RequestNamespace="http://WebXml.com.cn/", ResponseNamespace="http://WebXml.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getStationAndTimeByStationName(string StartStation, string ArriveStation, string UserID)
        {
            // Start station, arrival station and user ID are sent by position, and the returned
            // DataSet is read from index 0.
            object[] results = this.Invoke("getStationAndTimeByStationName", new object[] { StartStation, ArriveStation, UserID });
            return ((System.Data.DataSet)(results[0]));
        }

        public void getStationAndTimeByStationNameAsync(string StartStation, string ArriveStation, string UserID)
        {
            // Completion of this call goes only to the getStationAndTimeByStationNameCompleted
            // event, through its own callback.
            this.InvokeAsync("getStationAndTimeByStationName", new object[] { StartStation, ArriveStation, UserID }, this.OngetStationAndTimeByStationNameOperationCompleted, null);
        }

        private void OngetStationAndTimeByStationNameOperationCompleted(object arg)
        {
            if ((this.getStationAndTimeByStationNameCompleted != null))
            {
                // The base class hands over its completion as an InvokeCompletedEventArgs, which
                // is cast here before its parts are copied into the typed args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStationAndTimeByStationNameCompleted(this, new getStationAndTimeByStationNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A separate event per operation keeps completions of the three calls from mixing.
        /// </summary>
        public event getStationAndTimeDataSetByLikeTrainCodeCompletedEventHandler getStationAndTimeDataSetByLikeTrainCodeCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WebXml.com.cn/getStationAndTimeDataSetByLikeTrainCode", RequestNamespace="http://WebXml.com.cn/", ResponseNamespace="http://WebXml.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getStationAndTimeDataSetByLikeTrainCode(string TrainCode, string UserID)
        {
            // Sends the code and user ID in that order and returns the DataSet at index 0, like
            // the other two operations.
            object[] results = this.Invoke("getStationAndTimeDataSetByLikeTrainCode", new object[] { TrainCode, UserID });
            return ((System.Data.DataSet)(results[0]));
        }

        public void getStationAndTimeDataSetByLikeTrainCodeAsync(string TrainCode, string UserID)
        {
            // Returns immediately, and failures arrive through the completed event's Error rather
            // than being thrown here.
            this.InvokeAsync("getStationAndTimeDataSetByLikeTrainCode", new object[] { TrainCode, UserID }, this.OngetStationAndTimeDataSetByLikeTrainCodeOperationCompleted, null);
        }

        private void OngetStationAndTimeDataSetByLikeTrainCodeOperationCompleted(object arg)
        {
            if ((this.getStationAndTimeDataSetByLikeTrainCodeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied through, so the event also fires for failed and
                // cancelled calls.
                this.getStationAndTimeDataSetByLikeTrainCodeCompleted(this, new getStationAndTimeDataSetByLikeTrainCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    public delegate void getDetailInfoByTrainCodeCompletedEventHandler(object sender, getDetailInfoByTrainCodeCompletedEventArgs e);

    public partial class getDetailInfoByTrainCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        /// <summary>
        /// Internal, so only proxies in this assembly create these args.
        /// </summary>
        internal getDetailInfoByTrainCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                // Throws for a failed or cancelled call before the DataSet cast.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void getStationAndTimeByStationNameCompletedEventHandler(object sender, getStationAndTimeByStationNameCompletedEventArgs e);

    public partial class getStationAndTimeByStationNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getStationAndTimeByStationNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                // Same check as the other args: read Error or Cancelled first to avoid an
                // exception here.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void getStationAndTimeDataSetByLikeTrainCodeCompletedEventHandler(object sender, getStationAndTimeDataSetByLikeTrainCodeCompletedEventArgs e);

    public partial class getStationAndTimeDataSetByLikeTrainCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getStationAndTimeDataSetByLikeTrainCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                // Reading Result on a failed call throws, with the stored error wrapped as the
                // inner exception.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}
