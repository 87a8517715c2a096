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

/* Creates a waypoint and returns its id, or -1 when none is free. */
int oziCreateWP(const char *name, double lat, double lon, const char *description, int symbol)
{
    for (int id = 0; id < MAX_WAYPOINTS; id++)
        if (!waypoints[id].used) {
            waypoints[id].used = 1;
            strncpy(waypoints[id].name, name, sizeof waypoints[id].name - 1);
            strncpy(waypoints[id].description, description, sizeof waypoints[id].description - 1);
            waypoints[id].lat = lat;
            waypoints[id].lon = lon;
            waypoints[id].symbol = symbol;
            return id;
        }
    return -1;
}

int oziChangeWP(int id, double lat, double lon, const char *description, int symbol)
{
    if (id < 0 || id >= MAX_WAYPOINTS || !waypoints[id].used) return -1;
    waypoints[id].lat = lat;
    waypoints[id].lon = lon;
    strncpy(waypoints[id].description, description, sizeof waypoints[id].description - 1);
    waypoints[id].symbol = symbol;
    return 0;
}

int oziDeleteWP(int id)
{
    if (id < 0 || id >= MAX_WAYPOINTS || !waypoints[id].used) return -1;
    memset(&waypoints[id], 0, sizeof waypoints[id]);
    return 0;
}

int oziFindMapAtPosition(double lat, double lon) { map_lat = lat; map_lon = lon; map_best = 0; return 0; }
int oziLoadBestMapAtPosition(double lat, double lon) { map_lat = lat; map_lon = lon; map_best = 1; return 0; }
int oziSendMMpositionON(mmposition_cb callback) { mmposition = callback; return 0; }
int oziSendMMpositionOFF(void) { mmposition = 0; return 0; }
int oziMapDblClickCallback(dblclick_cb callback) { dblclick = callback; return 0; }

/* The map's part, for tests. */
int oziStubWaypointCount(void)
{
    int count = 0;
    for (int id = 0; id < MAX_WAYPOINTS; id++) count += waypoints[id].used;
    return count;
}

int oziStubWaypoint(int id, char *name, int size, double *lat, double *lon, int *symbol)
{
    if (id < 0 || id >= MAX_WAYPOINTS || !waypoints[id].used) return -1;
    strncpy(name, waypoints[id].name, size - 1);
    name[size - 1] = 0;
    *lat = waypoints[id].lat;
    *lon = waypoints[id].lon;
    *symbol = waypoints[id].symbol;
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
