<!-- Sample "check for updates" page of the web stand-in: the version follows the product name. -->
<html><body><table><tr><td>Aurora Communicator</td><td>1.0.1</td></tr></table></body></html>
