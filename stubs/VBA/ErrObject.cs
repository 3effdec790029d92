// Stand-in for VBA.ErrObject of Visual Basic's runtime type library: NorvoRa only names the type.
namespace VBA
{
    public interface ErrObject
    {
    }
}
