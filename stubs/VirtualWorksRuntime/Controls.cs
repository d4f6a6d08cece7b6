// Stand-in for the Ramco VirtualWorks web runtime: the control types that the callout only returns.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }

    public interface IGlobalVariable
    {
    }
}
