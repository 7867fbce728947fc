/*
 * Declares a delegate for each capture and enrolment event and an interface that pairs each event
 * with a Fire_ method taking the same arguments, so an implementer both exposes and raises the
 * events.
 */
namespace MobileDevice
{
    public delegate void Event_CaptureEnd(int index, byte[] tmpImage);
    public delegate void Event_CaptureStart(int beginIndex);
    public delegate void Event_EnrollEnd(int captureImageCount, int resultFeatureCount);
    public delegate void Event_EnrollStart();

    public interface IBioNetACS
    {
        event Event_CaptureStart CaptureStart;
        event Event_EnrollStart EnrollStart;
        event Event_EnrollEnd EnrollEnd;
        event Event_CaptureEnd CaptureEnd;

        void Fire_CaptureStart(int beginIndex);
        void Fire_EnrollStart();
        void Fire_EnrollEnd(int captureImageCount, int resultFeatureCount);
        void Fire_CaptureEnd(int index, byte[] tmpImage);
    }
}
