// Stand-in for the Communications namespace that src/RenviLin/Chart/frmChart*.cs names in a using
// directive and does not use; it only has to exist.
namespace Communications
{
}
