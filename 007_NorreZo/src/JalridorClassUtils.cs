namespace JalridorClassUtils
{
    // Details of a portal document (clsClasses.cs: Detalhes); nothing reads into it yet.
    public class DetalheDocList
    {
    }
}
