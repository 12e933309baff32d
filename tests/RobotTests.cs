using UnityEngine;
using Xunit;

public class RobotTests {
	robo_animationCheck_free robot = new();

	void Run(int frames) { while (frames-- > 0) robot.Frame(); }

	[Fact]
	public void FirstFrameStarts() {
		Run(1);
		Assert.Equal(4, robot.animation["loop_run_funny"].speed);
	}

	[Fact]
	public void PanelAndTitleClick() {
		robot.Frame("kicks");
		Assert.Equal((18, "the rest"), (GUI.drawn.Count, GUI.drawn[12]));
		Assert.False(robot.audio.isPlaying);
	}
}
