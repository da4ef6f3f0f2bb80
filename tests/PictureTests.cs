/*
 * Connects to the SQLite database the HisDbFolder fixture prepares, inserts a 3×2 bitmap through
 * db_Picture, and reads it back by group and name through os_Picture.Mapping to check the key,
 * status, length and image width.
 */
using System.Drawing;
using Parameters;
using Xunit;

namespace Tests
{
    // The local SQLite mode through a db_ class of Parameters: a picture written and read back through its os_ Mapping.
    [Collection("global_Set")]
    public class PictureTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;

        public PictureTests(HisDbFolder folder)
        {
            _folder = folder;
        }

        [Fact]
        public void Picture_written_through_db_Picture_reads_back_through_os_Picture()
        {
            _folder.Connect();
            o_Picture pic = new o_Picture { 分组 = "商品", 名称 = "p1", 状态 = "有效", 图片格式 = "PNG", 备注 = "t", 数据 = new Bitmap(3, 2) };
            Assert.True(new db_Picture().Insert(pic));

            os_Picture read = new os_Picture();
            Assert.True(read.Mapping(new db_Picture().SelectByGroupAndName("商品", "p1")));
            o_Picture back = read.objs[0];
            // A PIC_ID above zero shows the row came back carrying a key assigned on insert, not
            // the object's default of zero.
            Assert.True(back.PIC_ID > 0);
            Assert.Equal("有效", back.状态);
            Assert.Equal(pic.长度, back.长度);
            Assert.Equal(3, back.数据.Width);
        }
    }
}
