namespace OppdaterSokn.SokneKatalogService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SokneKatalogServiceClient : System.ServiceModel.ClientBase<OppdaterSokn.SokneKatalogService.ISokneKatalogService>, OppdaterSokn.SokneKatalogService.ISokneKatalogService {
        
        public SokneKatalogServiceClient() {
        }
        
        public SokneKatalogServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SokneKatalogServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SokneKatalogServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SokneKatalogServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public OppdaterSokn.SokneKatalogService.SoknDTO[] GetSokn() {
            return base.Channel.GetSokn();
        }
        
        public OppdaterSokn.SokneKatalogService.SoknDTO[] GetChangedSokn(System.DateTime ModifiedAfterDate) {
            return base.Channel.GetChangedSokn(ModifiedAfterDate);
        }
        
        public OppdaterSokn.SokneKatalogService.BispDTO[] GetBisp() {
            return base.Channel.GetBisp();
        }
        
        public OppdaterSokn.SokneKatalogService.BispDTO[] GetChangedBisp(System.DateTime ModifiedAfterDate) {
            return base.Channel.GetChangedBisp(ModifiedAfterDate);
        }
        
        public OppdaterSokn.SokneKatalogService.FellesraadDTO[] GetFellesraad() {
            return base.Channel.GetFellesraad();
        }
        
        public OppdaterSokn.SokneKatalogService.FellesraadDTO[] GetChangedFlr(System.DateTime ModifiedAfterDate) {
            return base.Channel.GetChangedFlr(ModifiedAfterDate);
        }
        
        public OppdaterSokn.SokneKatalogService.ProstiDTO[] GetProsti() {
            return base.Channel.GetProsti();
        }
        
        public OppdaterSokn.SokneKatalogService.ProstiDTO[] GetChangedProsti(System.DateTime ModifiedAfterDate) {
            return base.Channel.GetChangedProsti(ModifiedAfterDate);
        }
        
        public OppdaterSokn.SokneKatalogService.Postnummer[] GetPostnr() {
            return base.Channel.GetPostnr();
        }
    }
}
