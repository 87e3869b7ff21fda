/*
 * Groups an application filter string and a load-new-entities flag, defaulting to empty and false.
 */
namespace Norrezo {
    class bgLoadEntidadesPars {
        public string appFilterList = "";
        public bool loadNovasEntidades = false;
    }
}
