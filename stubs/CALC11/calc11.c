/* A stand-in for CALC11.dll, the outside native library whose roots solver Form1 calls: it is not
 * the original. Brent_VB1 reads the equation with libmatheval, steps through the bounds and refines
 * each sign change with GSL's Brent solver; Brent_VB2 hands back the roots one by one. */
#include <math.h>
#include <string.h>
#include <matheval.h>
#include <gsl/gsl_errno.h>
#include <gsl/gsl_roots.h>

#define STEPS 1000

static char *names[] = { "x", "y", "z", "X", "Y", "Z" };
static double values[6];
static double roots[STEPS + 1];
static int count;

static double f(double x, void *evaluator)
{
	values[0] = values[3] = x;
	return evaluator_evaluate(evaluator, 6, names, values);
}

/* Brent's method on [a, b], where f changes sign. */
static double brent(void *evaluator, double a, double b)
{
	gsl_function F = { f, evaluator };
	gsl_root_fsolver *s = gsl_root_fsolver_alloc(gsl_root_fsolver_brent);
	double r = a;
	int iter;
	gsl_root_fsolver_set(s, &F, a, b);
	for (iter = 0; iter < 200; iter++) {
		if (gsl_root_fsolver_iterate(s) != GSL_SUCCESS)
			break;
		r = gsl_root_fsolver_root(s);
		if (gsl_root_test_interval(gsl_root_fsolver_x_lower(s), gsl_root_fsolver_x_upper(s),
					   1e-15, 1e-14) == GSL_SUCCESS)
			break;
	}
	gsl_root_fsolver_free(s);
	return r;
}

/* Finds every root of MJ = 0 in x between XL and XH, y = Y and z = Z. Returns 0, 1 when a sign
 * change was no root (a pole), 100 when the equation can't be read. */
int Brent_VB1(char *MJ, double XL, double XH, double Y, double Z, int *PNUM)
{
	void *evaluator = evaluator_create(MJ);
	char **used;
	int nused, i, k, rc = 0;
	double fa, fb, fr, xa, xb, r;

	count = 0;
	*PNUM = 0;
	if (evaluator == NULL)
		return 100;
	evaluator_get_variables(evaluator, &used, &nused);
	for (i = 0; i < nused; i++)
		if (strlen(used[i]) != 1 || strchr("xyzXYZ", used[i][0]) == NULL) {
			evaluator_destroy(evaluator);
			return 100;
		}
	if (XL > XH) {
		r = XL;
		XL = XH;
		XH = r;
	}
	gsl_set_error_handler_off();
	values[1] = values[4] = Y;
	values[2] = values[5] = Z;
	xa = XL;
	fa = f(xa, evaluator);
	for (k = 0; k <= STEPS; k++) {
		if (fa == 0.0)
			roots[count++] = xa;
		if (k == STEPS)
			break;
		xb = XL + (XH - XL) * (k + 1) / STEPS;
		fb = f(xb, evaluator);
		if ((fa < 0.0 && fb > 0.0) || (fa > 0.0 && fb < 0.0)) {
			r = brent(evaluator, xa, xb);
			fr = fabs(f(r, evaluator));
			if (fr < fabs(fa) && fr < fabs(fb))
				roots[count++] = r;
			else
				rc = 1;
		}
		xa = xb;
		fa = fb;
	}
	evaluator_destroy(evaluator);
	*PNUM = count;
	return rc;
}

/* The root of index i (from 0) of the last Brent_VB1. */
double Brent_VB2(short i)
{
	return (i >= 0 && i < count) ? roots[i] : 0.0;
}
