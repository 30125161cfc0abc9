/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Math group: trigonometry in degrees.
 */
#include <math.h>
#include "zentanor.h"

#define DEG(r) ((r) * 180.0 / M_PI)

EXPORT double A64Sin(double d) { return sin(RAD(d)); }
EXPORT double A64Cos(double d) { return cos(RAD(d)); }
EXPORT double A64Tan(double d) { return tan(RAD(d)); }
EXPORT double A64Sinh(double d) { return sinh(RAD(d)); }
EXPORT double A64Cosh(double d) { return cosh(RAD(d)); }
EXPORT double A64Tanh(double d) { return tanh(RAD(d)); }
EXPORT double A64ASin(double x) { return DEG(asin(x)); }
EXPORT double A64ACos(double x) { return DEG(acos(x)); }
EXPORT double A64ATan(double x) { return DEG(atan(x)); }
EXPORT double A64ATan2(double y, double x) { return DEG(atan2(y, x)); }

/* The angle between two directions, 0..180 degrees (350 and 10 differ by 20). */
EXPORT double A64DifferenceOfTheta(double t1, double t2)
{
	double d = fmod(fabs(t1 - t2), 360.0);
	return d > 180.0 ? 360.0 - d : d;
}
