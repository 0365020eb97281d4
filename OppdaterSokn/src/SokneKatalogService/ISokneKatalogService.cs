namespace OppdaterSokn.SokneKatalogService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SokneKatalogService.ISokneKatalogService")]
    public interface ISokneKatalogService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISokneKatalogService/GetSokn", ReplyAction="http://tempuri.org/ISokneKatalogService/GetSoknResponse")]
        OppdaterSokn.SokneKatalogService.SoknDTO[] GetSokn();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISokneKatalogService/GetChangedSokn", ReplyAction="http://tempuri.org/ISokneKatalogService/GetChangedSoknResponse")]
        OppdaterSokn.SokneKatalogService.SoknDTO[] GetChangedSokn(System.DateTime ModifiedAfterDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISokneKatalogService/GetBisp", ReplyAction="http://tempuri.org/ISokneKatalogService/GetBispResponse")]
        OppdaterSokn.SokneKatalogService.BispDTO[] GetBisp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISokneKatalogService/GetChangedBisp", ReplyAction="http://tempuri.org/ISokneKatalogService/GetChangedBispResponse")]
        OppdaterSokn.SokneKatalogService.BispDTO[] GetChangedBisp(System.DateTime ModifiedAfterDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISokneKatalogService/GetFellesraad", ReplyAction="http://tempuri.org/ISokneKatalogService/GetFellesraadResponse")]
        OppdaterSokn.SokneKatalogService.FellesraadDTO[] GetFellesraad();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISokneKatalogService/GetChangedFlr", ReplyAction="http://tempuri.org/ISokneKatalogService/GetChangedFlrResponse")]
        OppdaterSokn.SokneKatalogService.FellesraadDTO[] GetChangedFlr(System.DateTime ModifiedAfterDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISokneKatalogService/GetProsti", ReplyAction="http://tempuri.org/ISokneKatalogService/GetProstiResponse")]
        OppdaterSokn.SokneKatalogService.ProstiDTO[] GetProsti();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISokneKatalogService/GetChangedProsti", ReplyAction="http://tempuri.org/ISokneKatalogService/GetChangedProstiResponse")]
        OppdaterSokn.SokneKatalogService.ProstiDTO[] GetChangedProsti(System.DateTime ModifiedAfterDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISokneKatalogService/GetPostnr", ReplyAction="http://tempuri.org/ISokneKatalogService/GetPostnrResponse")]
        OppdaterSokn.SokneKatalogService.Postnummer[] GetPostnr();
    }
}
