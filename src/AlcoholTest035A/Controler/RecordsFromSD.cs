#define CMD_MODE

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using AlcoholTest035A.Model;

namespace AlcoholTest035A.Controler
{
    public class RecordsFromSD : BDevice//class ReadRecordsFromSD
    {
        public RecordsFromSD(IFormCommon formMainCommmon)
            : base(formMainCommmon)
        {

        }
        /// <param name="saveFlag">是否保存</param>
        public bool ReadRecords(bool saveFlag, DriveInfo dif)
        {
            List<FileInfo> listPicFileinfo = new List<FileInfo>();

            DirectoryInfo dirPic = dif.RootDirectory.GetDirectories("DCMI").FirstOrDefault();
            DirectoryInfo dirAl = dif.RootDirectory.GetDirectories("RECORD").FirstOrDefault();

            FileInfo[] files;
            if (dirPic != null && dirAl != null)
            {
                //查找目标目录中的图片文件
                listPicFileinfo.AddRange(dirPic.GetFiles().Where(fi =>
                {
                    if (fi.Extension.Equals(".jpg"))
                    {
                        return true;
                    }
                    return false;
                }));

                files = dirAl.GetFiles();

                ProgressBarSetMax(files.Length);

                formMainCommmon.ShowFormDownload(true);

                Action taskAction = () =>
                {
                    if (files.Count() == 0)
                    {
                        return;
                    }
                    string newPath = Model.Config.Path;
                    //决定保存路径 以及文件名
                    string csvPath = newPath;
                    string picPath = newPath;
                    if (saveFlag)//additional operation
                    {
                        newPath = Path.Combine(Model.Config.Path, formMainCommmon.DeviceInfo.DeviceNum, DateTime.Now.ToString("yyyy-MM-dd")) + Path.DirectorySeparatorChar;
                        if (!Directory.Exists(newPath))
                        {
                            Directory.CreateDirectory(newPath);
                        }
                        csvPath = string.Format("{0}{1}", newPath, "Record.csv");
                        if (File.Exists(csvPath))//文件已存在
                        {
                            File.Delete(csvPath);
                        }

                        //保存照片
                        picPath = Path.Combine(newPath, "DCMI") + Path.DirectorySeparatorChar;
                        if (!Directory.Exists(picPath))
                        {
                            Directory.CreateDirectory(picPath);
                        }
                        else
                            if (files.Length != 0)
                            {
                                DeleateAllFile(picPath);
                            }
                    }
                    List<string> list = formMainCommmon.DeviceInfo.ListHeader;
                    string csvText = string.Join(",", list);

                    csvText = csvText.PadRight(44) + "\r\n";
                    int ialcid = 0;//连续的序号
                    foreach (var file in files)
                    {
                        try
                        {
                            ProgressBarStep();
#if CMD_MODE
                            if (file.Length != Marshal.SizeOf(typeof(AlcoholData0)) || file.Extension != ".dat")//记录文件 记录中包含一个完整的数据块
                            {
                                continue;
                            }
                            using (BinaryReader thisFileReader = new BinaryReader(file.OpenRead()))
                            {
                                thisFileReader.BaseStream.Seek(-1 * Marshal.SizeOf(typeof(AlcoholData0)), SeekOrigin.End);

                                AlcoholData0 al = MarshalExtend.ReadMarshal<AlcoholData0>(thisFileReader);

                                if (null == al)
                                {
                                    continue;
                                }
                                var alcPosition = AlcoholPosition.parse(al);

                                if (alcPosition == null)
                                {
                                    continue;
                                }
                                //打印数据串 
                                csvText += string.Format("{0}\r\n", alcPosition.ToCSVFile(ialcid++));

                                //添加到列表
                                formMainCommmon.DeviceInfo.ListAlcohol.Add(alcPosition);

                                new Action(() =>
                                {
                                    string tmpPicName = string.Format("{0}{1}{2}", "PAL", alcPosition.Counter, ".jpg");
                                    //根据jpg文件名筛选匹配的图片
                                    FileInfo fileItem = listPicFileinfo.Find((FileInfo fileInfoFormList) =>
                                    {
                                        if (fileInfoFormList.Name.Equals(tmpPicName))
                                        {
                                            return true;
                                        }
                                        return false;
                                    });
                                    if (fileItem != null)
                                    {
                                        using (Image img = Image.FromFile(fileItem.FullName))
                                        {
                                            listPicFileinfo.Remove(fileItem);
                                            if (saveFlag)
                                            {
                                                string tmpPic = string.Format("{0}{1}", picPath, tmpPicName);
                                                if (File.Exists(tmpPic))//文件已存在
                                                {
                                                    File.Delete(tmpPic);
                                                }
                                                img.Save(tmpPic);

                                                alcPosition.PictureFileFullName = tmpPic;
                                            }
                                            else
                                            {
                                                //图片所在路径 存储为相对路径不匹配 是一个绝对路径
                                                alcPosition.PictureFileFullName = fileItem.FullName;
                                            }
                                        }
                                    }
                                }).Invoke();
#endif
                            }
                        }
                        catch
                        {

                        }
                    }
                    new Action(() =>
                    {
                        formMainCommmon.DeviceInfo.ListAlcohol.Sort((x, y) => x.Counter.CompareTo(y.Counter));
                    }).Invoke();

                    //存储数据到文件中
                    if (saveFlag)
                    {
                        File.AppendAllText(csvPath, csvText, Encoding.UTF8);
                    }

                };
                AsyncCallback taskComplete = (iax) =>
                    {
                        ProgressBarClear();
                        DispalyData(true);
                        formMainCommmon.ShowFormDownload(false);
                        string msg = StrConstant.ReadRecordOk;
                        try
                        {
                            taskAction.EndInvoke(iax);
                        }
                        catch (Exception)
                        {
                            msg = StrConstant.SaveFileFail;
                        }
                        ShowMsg(msg);
                    };
                taskAction.BeginInvoke(taskComplete, null);
                return true;
            }
            else
            {
                DispalyData(false);
                return false;
            }
        }
        /// <summary>
        /// 读取最后一条记录
        /// </summary>
        public AlcoholPosition ReadLastOne(DriveInfo dif)
        {
            AlcoholPosition lastAlc = null;
            List<FileInfo> listPicFileinfo = new List<FileInfo>();

            DirectoryInfo dirPic = dif.RootDirectory.GetDirectories("DCMI").FirstOrDefault();
            DirectoryInfo dirAl = dif.RootDirectory.GetDirectories("RECORD").FirstOrDefault();
            List<FileInfo> files;
            if (dirPic != null && dirAl != null)
            {
                //查找目标目录中的图片文件
                listPicFileinfo.AddRange(dirPic.GetFiles().Where(fi =>
                {
                    if (fi.Extension.Equals(".jpg"))
                    {
                        return true;
                    }
                    return false;
                }));

                files = dirAl.GetFiles().ToList();
                files.Sort((x, y) =>
                {
                    int sort = x.Name.Length.CompareTo(y.Name.Length);
                    if (sort != 0)
                    {
                        return sort;
                    }
                    return x.Name.CompareTo(y.Name);
                });//按时间顺序排序文件名

                new Action(() =>
                {
                    for (int count = files.Count(); count != 0; )
                    {
                        var file = files[--count];
                        try
                        {
                            if (file.Length != Marshal.SizeOf(typeof(AlcoholData0)) || file.Extension != ".dat")//记录文件 并且文件比较大 记录中包含一个完整的数据块
                            {
                                continue;
                            }
                            using (BinaryReader thisFileReader = new BinaryReader(file.OpenRead()))
                            {
                                thisFileReader.BaseStream.Seek(-1 * Marshal.SizeOf(typeof(AlcoholData0)), SeekOrigin.End);

                                AlcoholData0 al = MarshalExtend.ReadMarshal<AlcoholData0>(thisFileReader);

                                if (null == al)
                                {
                                    continue;
                                }
                                lastAlc = AlcoholPosition.parse(al);

                                if (lastAlc == null)
                                {
                                    continue;
                                }
                                new Action(() =>
                                {
                                    string tmpPicName = string.Format("{0}{1}{2}", "PAL", lastAlc.Counter, ".jpg");
                                    //根据jpg文件名筛选匹配的图片
                                    FileInfo fileItem = listPicFileinfo.Find((FileInfo fileInfoFormList) =>
                                    {
                                        if (fileInfoFormList.Name.Equals(tmpPicName))
                                        {
                                            return true;
                                        }
                                        return false;
                                    });
                                    if (fileItem != null)
                                    {
                                        //图片所在路径 存储为相对路径不匹配 是一个绝对路径
                                        lastAlc.PictureFileFullName = fileItem.FullName;
                                    }
                                }).Invoke();
                            }
                        }
                        catch
                        {

                        }
                        if (lastAlc != null || count == 0)
                        {
                            break;
                        }
                    }
                }).Invoke();
            }

            return lastAlc;
        }
        /// <summary>
        /// 删除记录文件夹和图片文件夹中的文件
        /// </summary>
        public bool ClearRecords(DriveInfo dif)
        {
            return DeleateAllFile(Path.Combine(dif.RootDirectory.FullName, "RECORD")) && DeleateAllFile(Path.Combine(dif.RootDirectory.FullName, "DCMI"));
        }
        private bool DeleateAllFile(string path)
        {
            bool ret = false;
            new Action(() =>
            {
                try
                {
                    DirectoryInfo dif = new DirectoryInfo(path);
                    dif.GetFiles().ToList().ForEach((FileInfo fileInfo) =>
                    {
                        fileInfo.Delete();
                    });
                    ret = true;
                }
                catch (Exception)
                {

                }
            }).BeginInvoke(null, null).AsyncWaitHandle.WaitOne();
            return ret;
        }
        /// <summary>
        /// 将配置文件读取到类中
        /// </summary>
        public bool ReadConfig(DriveInfo dr, out alco_cfg alco_cfg, out alco_vr alco_vr, out alco_data al_da)
        {
            var cfgFile_alcoCfg = Path.Combine(dr.RootDirectory.FullName, "AlcoCfg_4.dat");
            var cfgFile_alcoVR = Path.Combine(dr.RootDirectory.FullName, "AlcoVR.dat");
            var cfgFile_alcoCal = Path.Combine(dr.RootDirectory.FullName, "AlcoCal.dat");
            alco_vr = null;
            al_da = null;
            alco_cfg = null;
            try
            {
                if (formMainCommmon.DefaultConfig.CommonConfig.PasswordMaxLen!=4)
                {
                    alco_cfg = Model.alco_cfg.ReadConfig(cfgFile_alcoCfg, formMainCommmon.DefaultConfig.CommonConfig.PasswordMaxLen);
                }
                else
                {
                    ReadConfig(cfgFile_alcoCfg, out alco_cfg);
                }
                ReadConfig(cfgFile_alcoVR, out alco_vr);
                ReadConfig(cfgFile_alcoCal, out al_da);
                return true;

            }
            catch (Exception)
            {
                ShowMsg(StrConstant.DeviceConfigFileErr);

                return false;
            }
        }
        /// <summary>
        /// 写入配置文件
        /// </summary>
        public bool WriteConfig(DriveInfo dr, alco_cfg alco_cfg, alco_vr alco_vr)
        {
            var cfgFile_alcoCfg = Path.Combine(dr.RootDirectory.FullName, "AlcoCfg_4.dat");
            var cfgFile_alcoVR = Path.Combine(dr.RootDirectory.FullName, "AlcoVR.dat");
            try
            {
                if (formMainCommmon.DefaultConfig.CommonConfig.PasswordMaxLen==4)
                {
                    WriteConfig(cfgFile_alcoCfg, alco_cfg);
                }
                else
                {
                    Model.alco_cfg.WriteConfig(cfgFile_alcoCfg, alco_cfg);
                }
                WriteConfig(cfgFile_alcoVR, alco_vr);
                return true;
            }
            catch (Exception)
            {
                ShowMsg(StrConstant.DeviceConfigFileErr);
                return false;
            }
        }

        private void ReadConfig<T>(string fileFullName, out T config)
        {
            config = default(T);
            FileInfo fileInfo = new FileInfo(fileFullName);
            using (BinaryReader fileReader = new BinaryReader(fileInfo.OpenRead()))
            {
                fileReader.BaseStream.Seek(-1 * Marshal.SizeOf(typeof(T)), SeekOrigin.End);
                config = MarshalExtend.ReadMarshal<T>(fileReader);
            }
        }
        private void WriteConfig<T>(string fullFileName, T config)
        {
            Stream stream = new FileStream(fullFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
            using (BinaryWriter fileWriter = new BinaryWriter(stream))
            {
                MarshalExtend.WriteMarshal(fileWriter, config);
                fileWriter.Flush();
                stream.Seek(0, SeekOrigin.Begin);
                MarshalExtend.ReadMarshal<T>(new BinaryReader(stream));
            }
        }
        /// <summary>
        /// 获取Device
        /// </summary>
        public DriveInfo CheckDevice(Type type, params string[] fileNames)
        {
            var drives =
                DriveInfo.GetDrives()
                .Where(//获取所有的文件夹信息记录
                    di =>
                    {
                        if (di.DriveType == DriveType.Removable || di.Name == formMainCommmon.DefaultConfig.CommonConfig.CardDrive)
                        {
                            var list = new List<string>(type == typeof(Directory) ? Directory.GetDirectories(di.RootDirectory.FullName) : Directory.GetFiles(di.RootDirectory.FullName));
                            foreach (var fileName in fileNames)
                            {
                                if (!list.Contains(Path.Combine(di.RootDirectory.FullName, fileName)))
                                {
                                    return false;
                                }
                            }
                            return true;
                        }
                        return false;
                    })//获取满足规则的path
                .ToArray();
            if (drives.Count() <= 0)
            {
                return null;
            }
            return drives.First();
        }
        /// <summary>
        /// 获取记录的数量
        /// </summary>
        public int GetRecordCount(DriveInfo dif)
        {
            DirectoryInfo dirPic = dif.RootDirectory.GetDirectories("DCMI").FirstOrDefault();
            DirectoryInfo dirAl = dif.RootDirectory.GetDirectories("RECORD").FirstOrDefault();
            if (dirPic == null || dirAl == null)
            {
                return 0;
            }
            return dirAl.GetFiles().Count();
        }
    }
}
