/*
 * Returns the current GPS coordinates on demand for location-based clinic searches.
 */
namespace jalmeBexCommon.Workers
{
    public delegate GpsCoordinates GpsCoordinateFetcherDelegate();
}
