// Stand-in for the screen runtime's control types, which can't be had here: types only.
namespace Norvano.VW.RT.Web.Controls
{
	public interface IControl { }

	public interface IGlobalVariable { }
}
