// Tabela que guarda List de controlos e o Res Name (Nome do Icon ou imagem de recursos) ex: Button btOk1 e btOk Text=Ok - ;ok;btok1; - CtrlList,ResourceName

namespace RallaTro {
    /// <summary>
    /// Links a list of names or captions, each wrapped in semicolons, to a resource image name.
    /// </summary>
    public class CtrlList {
        public string NameCaptionList = "";
        public string ImageRes = "";
        public CtrlList(string iNameCaptionList, string iImageRes) {
            NameCaptionList = iNameCaptionList;
            ImageRes = iImageRes;
        }
    }
}
