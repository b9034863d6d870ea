/*
 * Places marks through the host's skid command, which passes the last returned index back as the
 * predecessor, and checks the returned indices and the mesh counts that the host prints.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SkidmarkTests : HostTest {

	static Mesh MarksMesh() {
		return GameObject.scene.Find(gameObject => gameObject.name == "Skidmarks").GetComponent<MeshFilter>().mesh;
	}

	[Fact]
	public void AMarkIsStoredAtTheNextIndexWithIntensityUpToOneAndANegativeOneStartsANewStrip() {
		// The -1 mark takes no slot, so the next mark gets index 2 with no predecessor; only marks
		// 1 and 3 make quads, 2 × 4 vertices and 2 × 6 indices, and intensity 2 gives alpha 1.
		string[] printed = Play("scene 3", "skid 0 0 1 0.5", "skid 0 0 2 2", "skid 0 0 3 -1", "skid 0 0 4 0.5", "skid 0 0 5 0.5", "frames 1");
		Assert.Equal("skid mark 0", printed[1].Trim());
		Assert.Equal("skid mark 1", printed[2].Trim());
		Assert.Equal("skid mark -1", printed[3].Trim());
		Assert.Equal("skid mark 2", printed[4].Trim());
		Assert.Equal("skid mark 3", printed[5].Trim());
		Assert.Contains("skid marks: 8 vertices, 12 triangle indices", printed[6]);
		Assert.Equal(new float[] { 0.5f, 0.5f, 1, 1 }, MarksMesh().colors.Take(4).Select(color => color.a));
	}

	[Fact]
	public void TheMeshHasAQuadForEachSectionWithItsPredecessorAndIsDroppedOnceTheCarIsFarAway() {
		Assert.Contains("skid marks: 8 vertices, 12 triangle indices", Last("scene 2", "skid 0 0 1 1", "skid 0 0 2 1", "skid 0 0 3 1", "frames 1"));
		// At 0.5 units a frame the car is 50 units away after 100 frames, when the marks are still
		// there, and 90 after 180, when they are gone.
		Assert.Contains("skid marks: 8 vertices, 12 triangle indices", Last("speed 25", "frames 100"));
		Assert.Contains("skid marks: 0 vertices, 0 triangle indices", Last("frames 80"));
	}

	[Fact]
	public void AMarkWhosePredecessorWasOverwrittenInTheRingBufferHasNoQuad() {
		// 1100 marks in 1024 slots: the oldest left is mark 76, whose predecessor 75 has been
		// overwritten by mark 1099. The second strip, marks 77 to 1099, keeps its 1022 quads.
		string[] first = Enumerable.Range(0, 77).Select(i => "skid 0 0 " + i * 0.01f + " 1").ToArray();
		string[] second = Enumerable.Range(77, 1023).Select(i => "skid 1 0 " + i * 0.01f + " 1").ToArray();
		string screen = Last(new[] { "scene 3" }.Concat(first).Append("skid 0 0 0 -1").Concat(second).Append("frames 1").ToArray());
		Assert.Contains("skid marks: " + 1022 * 4 + " vertices, " + 1022 * 6 + " triangle indices", screen);
	}
}
