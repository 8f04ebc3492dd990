namespace PedidoLojas.Net.DranolixServico {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DranolixServico.IServico")]
    public interface IServico {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/OpenClientPage", ReplyAction="http://tempuri.org/IServico/OpenClientPageResponse")]
        PedidoLojas.Net.CompumateServico.OpenClientPageResponse OpenClientPage(PedidoLojas.Net.CompumateServico.OpenClientPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/OpenClientPage", ReplyAction="http://tempuri.org/IServico/OpenClientPageResponse")]
        System.Threading.Tasks.Task<PedidoLojas.Net.CompumateServico.OpenClientPageResponse> OpenClientPageAsync(PedidoLojas.Net.CompumateServico.OpenClientPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/OpenClient", ReplyAction="http://tempuri.org/IServico/OpenClientResponse")]
        byte[] OpenClient(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/OpenClient", ReplyAction="http://tempuri.org/IServico/OpenClientResponse")]
        System.Threading.Tasks.Task<byte[]> OpenClientAsync(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/ExecuteClient", ReplyAction="http://tempuri.org/IServico/ExecuteClientResponse")]
        void ExecuteClient(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/ExecuteClient", ReplyAction="http://tempuri.org/IServico/ExecuteClientResponse")]
        System.Threading.Tasks.Task ExecuteClientAsync(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/ExecuteClientID", ReplyAction="http://tempuri.org/IServico/ExecuteClientIDResponse")]
        long ExecuteClientID(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/ExecuteClientID", ReplyAction="http://tempuri.org/IServico/ExecuteClientIDResponse")]
        System.Threading.Tasks.Task<long> ExecuteClientIDAsync(string userName, string password, int bykey, System.Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/OpenServer", ReplyAction="http://tempuri.org/IServico/OpenServerResponse")]
        byte[] OpenServer(string userName, string password, string bySql, string byTabela);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/OpenServer", ReplyAction="http://tempuri.org/IServico/OpenServerResponse")]
        System.Threading.Tasks.Task<byte[]> OpenServerAsync(string userName, string password, string bySql, string byTabela);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/PutServer", ReplyAction="http://tempuri.org/IServico/PutServerResponse")]
        void PutServer(string userName, string password, System.Guid byGuid, int byKey, byte[] byRetorno, long byRowCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/PutServer", ReplyAction="http://tempuri.org/IServico/PutServerResponse")]
        System.Threading.Tasks.Task PutServerAsync(string userName, string password, System.Guid byGuid, int byKey, byte[] byRetorno, long byRowCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/ExecuteServer", ReplyAction="http://tempuri.org/IServico/ExecuteServerResponse")]
        void ExecuteServer(string userName, string password, string byComando);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/ExecuteServer", ReplyAction="http://tempuri.org/IServico/ExecuteServerResponse")]
        System.Threading.Tasks.Task ExecuteServerAsync(string userName, string password, string byComando);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/PutFile", ReplyAction="http://tempuri.org/IServico/PutFileResponse")]
        void PutFile(string userName, string password, int byKey, string byName, string byPath, string byDateTime, byte[] byFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServico/PutFile", ReplyAction="http://tempuri.org/IServico/PutFileResponse")]
        System.Threading.Tasks.Task PutFileAsync(string userName, string password, int byKey, string byName, string byPath, string byDateTime, byte[] byFile);
    }
}
