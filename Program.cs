/*
 * Runs the robot for 60 frames, clicking the first argument on frame two and printing its state
 * every third frame.
 */
using UnityEngine;

var robot = new robo_animationCheck_free();
for (int f = 1; f <= 60; f++) {
	robot.Frame(f == 2 ? args.FirstOrDefault() : null);
	if (f == 1) Console.WriteLine(string.Join(" | ", GUI.drawn));
	if (f % 3 == 2) Console.WriteLine($"{Time.time:F2}s {robot.animation.clip} {robot.transform.angle:F1} {robot.speed}");
}
