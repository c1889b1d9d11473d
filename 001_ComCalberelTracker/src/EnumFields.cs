using Android.Runtime;
#pragma warning disable 1591

namespace Com.Calberel.Tracker
{
}
