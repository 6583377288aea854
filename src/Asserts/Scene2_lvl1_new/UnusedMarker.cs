internal class UnusedMarker {

}
