UPDATE settings SET value='2016.2.0.0' WHERE settingname='version';
