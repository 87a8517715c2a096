/* Stand-in for OziExplorer's API library (the host program cannot run here). It keeps the
 * waypoints and the registered callbacks in memory and reports a version, so that netAPRS's
 * P/Invoke calls run under Mono; the oziStub* functions let a test play the map's part. */
#include <stdlib.h>
#include <string.h>

#define MAX_WAYPOINTS 1000

typedef void (*mmposition_cb)(double lat, double lon, double speed, double course, double magvar, double altitude);
typedef int (*dblclick_cb)(char **oType, int x, int y, double lat, double lon, char **utmZone, double easting, double northing);

struct waypoint { int used; char name[64]; char description[128]; double lat, lon; int symbol; };

static struct waypoint waypoints[MAX_WAYPOINTS];
static mmposition_cb mmposition;
static dblclick_cb dblclick;
static double map_lat, map_lon;
static int map_best;

int oziGetOziVersion(char **version, int *build)
{
    *version = strdup("3.95 stand-in");
    *build = 1;
    return 0;
}

static struct waypoint *find_wp(const char *name)
{
    for (int i = 0; i < MAX_WAYPOINTS; i++)
        if (waypoints[i].used && strcmp(waypoints[i].name, name) == 0) return &waypoints[i];
    return 0;
}

/* Creates a waypoint: 0, or -1 when none is free. -1 in the display arguments is OziExplorer's
 * default and -777 an unknown altitude; the stand-in keeps name, place, symbol and description. */
int oziCreateWP(char **name, int symbol, double lat, double lon, double altitude, double wpDate,
                int mapDisplayFormat, int pointerDirection, int garminDisplayFormat, int foreColor, int backColor,
                int proximityDistance, char **description, int fontSize, int fontStyle, int symbolSize)
{
    for (int i = 0; i < MAX_WAYPOINTS; i++)
        if (!waypoints[i].used) {
            waypoints[i].used = 1;
            strncpy(waypoints[i].name, *name, sizeof waypoints[i].name - 1);
            strncpy(waypoints[i].description, *description, sizeof waypoints[i].description - 1);
            waypoints[i].lat = lat;
            waypoints[i].lon = lon;
            waypoints[i].symbol = symbol;
            return 0;
        }
    return -1;
}

int oziDeleteWpByName(char **name)
{
    struct waypoint *wp = find_wp(*name);
    if (!wp) return -1;
    memset(wp, 0, sizeof *wp);
    return 0;
}

int oziClearWPs(void)
{
    memset(waypoints, 0, sizeof waypoints);
    return 0;
}

int oziFindMapAtPosition(double lat, double lon) { map_lat = lat; map_lon = lon; map_best = 0; return 0; }
int oziLoadBestMapAtPosition(double lat, double lon) { map_lat = lat; map_lon = lon; map_best = 1; return 0; }
int oziSendMMpositionON(mmposition_cb callback) { mmposition = callback; return 0; }
int oziSendMMpositionOFF(void) { mmposition = 0; return 0; }
int oziMapDblClickON(dblclick_cb callback) { dblclick = callback; return 0; }
int oziMapDblClickOFF(void) { dblclick = 0; return 0; }

/* The map's part, for tests. */
int oziStubWaypointCount(void)
{
    int count = 0;
    for (int id = 0; id < MAX_WAYPOINTS; id++) count += waypoints[id].used;
    return count;
}

int oziStubWaypoint(const char *name, double *lat, double *lon, int *symbol)
{
    struct waypoint *wp = find_wp(name);
    if (!wp) return -1;
    *lat = wp->lat;
    *lon = wp->lon;
    *symbol = wp->symbol;
    return 0;
}

int oziStubMapAt(double *lat, double *lon) { *lat = map_lat; *lon = map_lon; return map_best; }

int oziStubMovingMap(double lat, double lon, double speed, double course, double magvar, double altitude)
{
    if (!mmposition) return -1;
    mmposition(lat, lon, speed, course, magvar, altitude);
    return 0;
}

int oziStubDoubleClick(int x, int y, double lat, double lon)
{
    char *type = strdup("Map"), *zone = strdup("");
    int result = dblclick ? dblclick(&type, x, y, lat, lon, &zone, 0, 0) : -1;
    free(type);
    free(zone);
    return result;
}
