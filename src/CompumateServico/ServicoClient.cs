using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using PedidoLojas.Net.DranolixServico;

namespace PedidoLojas.Net.CompumateServico {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "OpenClientPage", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class OpenClientPageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int bykey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Guid byGuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string bySql;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string byTable;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string byDataBase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public int byTimeOut;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public long byPage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public long byRows;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public long byRowCount;
        
        public OpenClientPageRequest() {
        }
        
        public OpenClientPageRequest(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut, long byPage, long byRows, long byRowCount) {
            this.userName = userName;
            this.password = password;
            this.bykey = bykey;
            this.byGuid = byGuid;
            this.bySql = bySql;
            this.byTable = byTable;
            this.byDataBase = byDataBase;
            this.byTimeOut = byTimeOut;
            this.byPage = byPage;
            this.byRows = byRows;
            this.byRowCount = byRowCount;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="OpenClientPageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OpenClientPageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] OpenClientPageResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long byRowCount;
        
        public OpenClientPageResponse() {
        }
        
        public OpenClientPageResponse(byte[] OpenClientPageResult, long byRowCount) {
            this.OpenClientPageResult = OpenClientPageResult;
            this.byRowCount = byRowCount;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServicoClient : System.ServiceModel.ClientBase<IServico>, IServico {
        
        public ServicoClient() {
        }
        
        public ServicoClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServicoClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServicoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServicoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OpenClientPageResponse IServico.OpenClientPage(OpenClientPageRequest request) {
            return base.Channel.OpenClientPage(request);
        }
        
        public byte[] OpenClientPage(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut, long byPage, long byRows, ref long byRowCount) {
            OpenClientPageRequest inValue = new OpenClientPageRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.bykey = bykey;
            inValue.byGuid = byGuid;
            inValue.bySql = bySql;
            inValue.byTable = byTable;
            inValue.byDataBase = byDataBase;
            inValue.byTimeOut = byTimeOut;
            inValue.byPage = byPage;
            inValue.byRows = byRows;
            inValue.byRowCount = byRowCount;
            OpenClientPageResponse retVal = SemContexto(() => ((IServico)(this)).OpenClientPage(inValue));
            byRowCount = retVal.byRowCount;
            return retVal.OpenClientPageResult;
        }
        
        public System.Threading.Tasks.Task<OpenClientPageResponse> OpenClientPageAsync(OpenClientPageRequest request) {
            return base.Channel.OpenClientPageAsync(request);
        }

        public byte[] OpenClient(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut) {
            return SemContexto(() => base.Channel.OpenClient(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut));
        }

        public System.Threading.Tasks.Task<byte[]> OpenClientAsync(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut) {
            return base.Channel.OpenClientAsync(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut);
        }

        public void ExecuteClient(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut) {
            SemContexto(() => { base.Channel.ExecuteClient(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut); return 0; });
        }

        public System.Threading.Tasks.Task ExecuteClientAsync(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut) {
            return base.Channel.ExecuteClientAsync(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut);
        }

        public long ExecuteClientID(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut) {
            return SemContexto(() => base.Channel.ExecuteClientID(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut));
        }

        public System.Threading.Tasks.Task<long> ExecuteClientIDAsync(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut) {
            return base.Channel.ExecuteClientIDAsync(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut);
        }

        public byte[] OpenServer(string userName, string password, string bySql, string byTabela) {
            return base.Channel.OpenServer(userName, password, bySql, byTabela);
        }

        public System.Threading.Tasks.Task<byte[]> OpenServerAsync(string userName, string password, string bySql, string byTabela) {
            return base.Channel.OpenServerAsync(userName, password, bySql, byTabela);
        }

        public void PutServer(string userName, string password, System.Guid byGuid, int byKey, byte[] byRetorno, long byRowCount) {
            base.Channel.PutServer(userName, password, byGuid, byKey, byRetorno, byRowCount);
        }

        public System.Threading.Tasks.Task PutServerAsync(string userName, string password, System.Guid byGuid, int byKey, byte[] byRetorno, long byRowCount) {
            return base.Channel.PutServerAsync(userName, password, byGuid, byKey, byRetorno, byRowCount);
        }

        public void ExecuteServer(string userName, string password, string byComando) {
            base.Channel.ExecuteServer(userName, password, byComando);
        }

        public System.Threading.Tasks.Task ExecuteServerAsync(string userName, string password, string byComando) {
            return base.Channel.ExecuteServerAsync(userName, password, byComando);
        }

        public void PutFile(string userName, string password, int byKey, string byName, string byPath, string byDateTime, byte[] byFile) {
            base.Channel.PutFile(userName, password, byKey, byName, byPath, byDateTime, byFile);
        }

        public System.Threading.Tasks.Task PutFileAsync(string userName, string password, int byKey, string byName, string byPath, string byDateTime, byte[] byFile) {
            return base.Channel.PutFileAsync(userName, password, byKey, byName, byPath, byDateTime, byFile);
        }
        
        // Under Mono the HTTP channel completes a request through the caller's
        // SynchronizationContext, so a call made on the UI thread would wait for itself; the
        // calls run with none.
        private static T SemContexto<T>(System.Func<T> byChamada) {
            System.Threading.SynchronizationContext contexto = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return byChamada();
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(contexto);
            }
        }
    }
}
