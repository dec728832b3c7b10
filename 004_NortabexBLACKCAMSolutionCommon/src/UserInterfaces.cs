// INumericPanelItem imports this namespace; its types are lost and nothing uses them.
namespace Nortabex.BLACKCAMSolution.Common.UserInterfaces
{
}
