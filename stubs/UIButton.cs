// Stand-in for NGUI's UIButton: the host sets current to the button being clicked.
public class UIButton : UnityEngine.MonoBehaviour
{
	public static UIButton current;
}
