#:project src
// The host's part: create a solver on the library, then dispose of it.
using var Solver = new AMOSLinear.LinearSolver(args[0]);
