/*
 * Checks the robot's first frame, its drawn panel and a clip click through Frame; each test gets a
 * new robot, but static Time and GUI values carry over.
 */
using UnityEngine;
using Xunit;

public class RobotTests {
	robo_animationCheck_free robot = new();

	void Run(int frames) { while (frames-- > 0) robot.Frame(); }

	[Fact]
	public void FirstFrameStartsAndTurnsOnce() {
		Run(1);
		Assert.Equal((4f, robot.speed * Time.deltaTime), (robot.animation["loop_run_funny"].speed, robot.transform.angle));
	}

	[Fact]
	public void PanelAndTitleClick() {
		// A label passed to Frame counts as a click on the button with exactly that text.
		robot.Frame("kicks");
		Assert.Equal((18, "the rest"), (GUI.drawn.Count, GUI.drawn[12]));
		Assert.False(robot.audio.isPlaying);
	}

	[Fact]
	public void ClickPlaysClipThenIdle() {
		robot.Frame("jump");
		Assert.Equal(("jump", 1f), (robot.animation.clip, robot.speed));
		Run(11);
		Assert.Equal((true, 10f), (robot.animation.IsPlaying("jump"), robot.speed));
		Run(10);
		Assert.Equal("loop_idle", robot.animation.clip);
	}
}
