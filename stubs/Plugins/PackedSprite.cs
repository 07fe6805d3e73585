// Stand-in for the sprite-sheet component (PackedSprite) that draws the serve and power meters:
// it keeps the animation and frame it was told to show; nothing is drawn. Written for this
// project from its callers.
using UnityEngine;

public class PackedSprite : MonoBehaviour
{
	public string animation;
	public bool playing;
	public int frame;

	public void PlayAnim(string name, int startFrame)
	{
		animation = name;
		frame = startFrame;
		playing = true;
	}

	public void PauseAnim()
	{
		playing = false;
	}

	public void StopAnim()
	{
		playing = false;
		frame = 0;
	}

	public void SetCurFrame(int index)
	{
		frame = index;
	}
}
