/*
 * A Button whose click override only calls the inherited OnComplete.
 */
namespace Widgets {
	public class SimpleButton : Button {
		protected override void Click() {
			OnComplete();
		}
	}
}
