/*
 * Stand-in for the native chart engine, which is a renderer and can't be had here. It holds only
 * the entries that the wrapper library calls. Charts record their size and draw nothing: every
 * image is a blank 24-bit BMP of the chart's size, whatever format is asked for.
 */
#include <stdlib.h>
#include <string.h>

typedef struct { int width, height; } DrawArea;
typedef struct { int seed, cols, rows; } RanTable;
typedef struct { DrawArea area; unsigned char *image; } Chart;

int getVersion(void) { return 1; }
const char *getDescription(void) { return "Chart engine stand-in: draws blank images"; }
const char *getCopyright(void) { return "Chart engine stand-in, no copyright"; }

/* Seconds since 0001-01-01 00:00:00; months are counted from March so that February comes last. */
double chartTime(int y, int m, int d, int h, int n, int s)
{
	long long t = y - (m <= 2);
	long long days = 365 * t + t / 4 - t / 100 + t / 400 + (153 * (m + (m > 2 ? -3 : 9)) + 2) / 5 + d - 1 - 306;
	return days * 86400.0 + h * 3600.0 + n * 60.0 + s;
}

/* t counts seconds since 1970-01-01. */
double chartTime2(int t) { return chartTime(1970, 1, 1, 0, 0, 0) + t; }

DrawArea *br(void) { return calloc(1, sizeof(DrawArea)); }

RanTable *bw(int seed, int cols, int rows)
{
	RanTable *r = malloc(sizeof(RanTable));
	r->seed = seed;
	r->cols = cols;
	r->rows = rows;
	return r;
}

static Chart *newChart(int width, int height)
{
	Chart *c = calloc(1, sizeof(Chart));
	c->area.width = width;
	c->area.height = height;
	return c;
}

Chart *bs(int w, int h, int a, int b, int c) { return newChart(w, h); }
Chart *bt(int w, int h, int a, int b, int c) { return newChart(w, h); }
Chart *bu(int w, int h, int a, int b, int c) { return newChart(w, h); }
Chart *bv(int w, int h, int a, int b, int c) { return newChart(w, h); }

static void put(unsigned char *p, unsigned v, int n)
{
	for (; n > 0; n--, v >>= 8)
		*p++ = (unsigned char)v;
}

/* Draws the chart: a white BMP, which the chart keeps until it is drawn again. */
unsigned char *by(Chart *c, int format, int *len)
{
	int row = (c->area.width * 3 + 3) / 4 * 4, size = 54 + row * c->area.height;
	unsigned char *p = realloc(c->image, size);
	memset(p, 0, 54);
	memset(p + 54, 255, size - 54);
	p[0] = 'B';
	p[1] = 'M';
	put(p + 2, size, 4);
	put(p + 10, 54, 4);
	put(p + 14, 40, 4);
	put(p + 18, c->area.width, 4);
	put(p + 22, c->area.height, 4);
	put(p + 26, 1, 2);
	put(p + 28, 24, 2);
	put(p + 34, size - 54, 4);
	c->image = p;
	*len = size;
	return p;
}

DrawArea *be(Chart *c) { return &c->area; }
