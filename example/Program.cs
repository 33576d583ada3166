using System;
using System.IO;
using ClassLibrary1;

// Spallation of an FCC crystal: cross-section 5a by 5a, so WorkingModel.boundaries clears the
// layers (0,a) and (4a,5a); the kick along X comes from InitialSpallation.
string path = args.Length > 0 ? args[0] : "frames.xyz";
var model = new Creator().CreateFCC(4 * Const.a, 5 * Const.a, 5 * Const.a);
var output = new OutputHelp();
model.InitialSpallation();

int stepsPerFrame = (int)Math.Round(Const.DeltaT / Const.dt);
int steps = (int)Math.Round((Const.MaxTime - Const.BeginT) / Const.dt);
int frames = 0;
using (var file = new StreamWriter(path))
{
    output.SaveCurrentConfiguration(model, file);
    frames++;
    for (int step = 1; step <= steps; step++)
    {
        model.ResetForce();
        model.RecalculateForces();
        model.boundaries();
        model.Integrate();
        if (step % stepsPerFrame == 0)
        {
            output.SaveCurrentConfiguration(model, file);
            frames++;
        }
    }
}
Console.WriteLine($"Wrote {frames} frames to {path}");
