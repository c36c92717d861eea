// Stand-in for the screen framework's controls namespace: the callout classes only name IControl as a type.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl { }
}
