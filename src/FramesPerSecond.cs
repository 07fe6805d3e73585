/*
 * Shows the average frame rate on this object's GUIText, refreshed every updateInterval seconds;
 * without a GUIText the component disables itself in Start.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class FramesPerSecond : MonoBehaviour {
	public float updateInterval;
	private float accum;
	private int frames;
	private float timeleft;

	public FramesPerSecond(){
		this.updateInterval = 0.5f;
	}

	public virtual void Start(){
		if(!this.guiText){
			print("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		this.timeleft = this.updateInterval;
		this.guiText.material.color = new Color(1, 1, 1);
	}

	public virtual void Update(){
		this.timeleft -= Time.deltaTime;
		// Each frame adds its instantaneous rate scaled by timeScale; at deltaTime 0.02 and
		// timeScale 1 this adds 50.
		this.accum += Time.timeScale / Time.deltaTime;
		frames = checked(this.frames + 1);
		if(this.timeleft <= 0){
			this.guiText.text = string.Empty + (this.accum / this.frames).ToString("f2");
			this.timeleft = this.updateInterval;
			this.accum = 0;
			this.frames = 0;
	}}

}
