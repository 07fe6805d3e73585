// Stand-in for the GUI button component of the menus: while its object is shown, a press calls
// the method that the scene bound to it on the script it names (as a coroutine when the method
// returns IEnumerator). Written for this project; nothing is drawn.
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public MonoBehaviour scriptWithMethodToInvoke;
	public string methodToInvoke;

	public bool Press()
	{
		if (!gameObject.activeInHierarchy || scriptWithMethodToInvoke == null)
			return false;
		Engine.Send(scriptWithMethodToInvoke, methodToInvoke);
		return true;
	}
}
