using System.Runtime.Serialization;

namespace NorreZo
{
    // Nested objects of iLink_resultOK (RestModel.cs); the code reads none of their fields.
    [DataContract()]
    public class iLink_resultOK_TypeDocumentFact
    {
    }

    [DataContract()]
    public class iLink_resultOK_TypeDocument
    {
    }

    [DataContract()]
    public class iLink_resultOK_StateDocument
    {
    }

    [DataContract()]
    public class iLink_resultOK_Message
    {
    }
}
