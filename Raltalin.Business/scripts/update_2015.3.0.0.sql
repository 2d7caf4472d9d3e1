UPDATE settings SET value='2015.3.0.0' WHERE settingname='version';
